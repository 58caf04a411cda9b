/*
 * Rebuilds a device configuration from one XML element by writing values onto the existing object
 * rather than building a new one. All root attributes are read first: they set the name, ID and
 * active flag and fill a set of private count fields. Those counts then decide the length of most
 * child arrays when the child elements are read in a second pass. In each container, every item
 * goes to the slot its XmlArrayIndex names, is created if that slot is empty, and reads itself
 * through its own FromXml with the same copy and notification flags. The first failing item or
 * out-of-range index ends the load with false; names the switch does not match are kept in the
 * unknown-attribute and unknown-node lists or handed to DmsChannelsFromXml.
 */
namespace DmsProtocol_V1 {
    #region Namespaces.

using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

#endregion

    /// <summary>
    /// A configuration of a RoomR device.
    /// </summary>
    public partial class CConfig : IRRoomRObj, INotifyPropertyChanged {
        /// <summary>
        /// Create a object from its XML representation
        /// </summary>
        /// <returns>The outcome of the operation.</returns>
        /// <param name="rootNode">Root node.</param>
        /// <param name="name">Name.</param>
        /// <param name="isCopy">Determins if the object is to be copied or created new.</param>
        /// <param name="sendNotifications">Indicets if property changed event should be raized. <c>false</c> indicates that the event should be supressd.</param>
        public virtual bool FromXml(XElement rootNode, string name = "",  bool isCopy = false, bool sendNotifications = true) {
            // Every later assignment to isOk is followed at once by a return when it is false, so
            // reaching the final return means the value is still true.
            bool isOk = true;
            // Declared as uint, so an index text such as "-1" makes Convert.ToUInt32 throw
            // OverflowException before any bounds check runs. One variable serves every block
            // below, and each item sets it again before using it.
            uint arrayIndex = 0;
            // Both lists are emptied first so that they hold only what this call could not match.
            // Calling FromXml twice on the same object does not pile leftovers from the first call
            // onto the second.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Suppress notifications while loading
            if (!sendNotifications) {
                // Only the false case touches the flag. When sendNotifications is true the flag
                // keeps whatever value it already had and is not forced on here.
                _SendNotification = false;
            }

            //  Create the object from its XML representation
            foreach (var cAttribute in rootNode.Attributes()) {
                // The match uses the local name only, so a namespace prefix on an attribute is
                // ignored. The comparison is exact and case-sensitive, and any spelling not listed
                // falls through to the default.
                switch (cAttribute.Name.LocalName)
                {
                    // With isCopy true, Name and ID keep the target's current values while every
                    // other attribute is still read. A copy therefore takes the source's settings
                    // but keeps its own name and ID.
                    case "Name": if (!isCopy) Name = Convert.ToString(cAttribute.Value); break;
                    // The text must parse as an unsigned 32-bit number: "12" gives 12, while "-1"
                    // throws OverflowException and "abc" throws FormatException. Neither error is
                    // caught here.
                    case "ID": if (!isCopy) ID = Convert.ToUInt32(cAttribute.Value); break;
                    // Convert.ToBoolean accepts "true" or "false" in any case, with surrounding
                    // spaces allowed; "1" or "yes" throws FormatException. This value is read even
                    // when isCopy is true.
                    case "IsActive": IsActive = Convert.ToBoolean(cAttribute.Value); break;
                    // Each count attribute only stores a target length; no array changes here. If
                    // the attribute is missing, the field keeps the value it had before this call,
                    // and the matching array below is checked against that older count.
                    case "_InputsCount": _InputsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_MicrophonesCount": _MicrophonesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_OutputsCount": _OutputsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_TelcoReceivesCount": _TelcoReceivesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_TelcoTransmitsCount": _TelcoTransmitsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_SkypeTransmitsCount": _SkypeTransmitsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_VoipTransmitsCount": _VoipTransmitsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_UsbTransmitsCount": _UsbTransmitsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_ProcBlocksCount": _ProcBlocksCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_FadersCount": _FadersCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_UsbReceivesCount": _UsbReceivesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_SkypeReceivesCount": _SkypeReceivesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_VoipReceivesCount": _VoipReceivesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_SpeakerOutputCount": _SpeakerOutputCount = Convert.ToUInt32(cAttribute.Value); break;
                    // The count for BeamFormingMicrophones sets the length of an array of
                    // CBMA2Microphone objects. The attribute name must match this exact spelling,
                    // capital F included.
                    case "_BeamFormingMicrophonesCount": _BeamFormingMicrophonesCount = Convert.ToUInt32(cAttribute.Value); break;
                    // This count sizes the GatingGroupPropsObjs array. No count attribute is read
                    // for GatingGroups, Camera, SignalGenerators, Groups, ComponentBoxes,
                    // VirturalReferences or FVLines; those arrays take their length from the
                    // number of child elements instead.
                    case "_GatingGroupPropsObjsCount": _GatingGroupPropsObjsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_CrosspointsCount": _CrosspointsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_BasicMicrophonesCount": _BasicMicrophonesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_DanteInputCount": _DanteInputCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_AECRefsCount": _AECRefsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_EventActionsCount": _EventActionsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_OutputGRsCount": _OutputGRsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_ConvergeMatrixEventsCount": _ConvergeMatrixEventsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_DanteOutputCount": _DanteOutputCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_StandardMicrophoneCount": _StandardMicrophoneCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_OutputRefCustomPropsArrayCount": _OutputRefCustomPropsArrayCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_OutputRefPropsArrayCount": _OutputRefPropsArrayCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_DialogMicrophonesCount": _DialogMicrophonesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_UsbReceiveExpsCount": _UsbReceiveExpsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_UsbTransmitExpsCount": _UsbTransmitExpsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_HuddleAuxReceivesCount": _HuddleAuxReceivesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_HuddleAuxTransmitsCount": _HuddleAuxTransmitsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_HuddleMicrophonesCount": _HuddleMicrophonesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_HuddleOutputsCount": _HuddleOutputsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_HuddleLineInputsCount": _HuddleLineInputsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_HuddleSpeakerOutputsCount": _HuddleSpeakerOutputsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_BluetoothReceivesCount": _BluetoothReceivesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_BluetoothTransmitsCount": _BluetoothTransmitsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_HuddleProcBlocksCount": _HuddleProcBlocksCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_CTBeamformingMicrophonesCount": _CTBeamformingMicrophonesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_MixerBlockCount": _MixerBlockCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_CTSpeakerOutputCount": _CTSpeakerOutputCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_MixerBlockGroupCount": _MixerBlockGroupCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_CTHBeamformingMicrophonesCount": _CTHBeamformingMicrophonesCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_CTHSpeakerOutputCount": _CTHSpeakerOutputCount = Convert.ToUInt32(cAttribute.Value); break;
                    // This name uses the singular "Microphone", unlike most counts. Because
                    // matching is exact, an attribute written as "_CT2BeamFormingMicrophonesCount"
                    // lands in _UnknownAttributes and leaves this count unchanged.
                    case "_CT2BeamFormingMicrophoneCount": _CT2BeamFormingMicrophoneCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_CT2SpeakerOutputCount": _CT2SpeakerOutputCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_VoiceLiftsCount": _VoiceLiftsCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_TruthConfigCount": _TruthConfigCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_Dialog360MicrophoneCount": _Dialog360MicrophoneCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_Dialog360SpeakerOutputCount": _Dialog360SpeakerOutputCount = Convert.ToUInt32(cAttribute.Value); break;
                    case "_CameraPresetCount": _CameraPresetCount = Convert.ToUInt32(cAttribute.Value); break;
                    // A root XmlArrayIndex is read into the local variable so that it is consumed
                    // rather than stored as unknown. The first item read below sets the variable
                    // again.
                    case "XmlArrayIndex": arrayIndex = Convert.ToUInt32(cAttribute.Value); break;
                    // The XAttribute object itself is kept, with its name and value, for any
                    // attribute the switch does not list.
                    default: _UnknownAttributes.Add(cAttribute); break;
                }
            }
            // A channel is built by its copy constructor, which calls ExtInitializer (meters, filter list); the XML is then read into it.
            foreach (var xn in rootNode.Nodes()) {
                // The direct cast requires every child node of the root to be an element. A
                // comment or text node here would make the cast throw InvalidCastException.
                var xe = (XElement)xn;
                switch (xe.Name.LocalName)
                {
                    // Both the plain plural name and the Plural_Singular form open this block. The
                    // same two spellings are accepted for the container and for each item inside
                    // it, so "Inputs" may hold "Inputs_Input" items or "Inputs" items.
                    case "Inputs":
                    case "Inputs_Input":
                        // The array is replaced only when its length differs from the count read
                        // from the attributes. For example, with a length of 2 and _InputsCount of
                        // 4, a new array of four nulls takes its place and the old CInput objects
                        // are dropped. When the lengths are equal, the existing objects stay and
                        // the XML is written over them, so slots with no item in the XML keep
                        // their earlier state.
                        if (Inputs.Length != _InputsCount) Inputs = new CInput[_InputsCount];
                        // Nodes() is used here as well, so this loop has the same requirement that
                        // every child of the container is an element.
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "Inputs":
                                case "Inputs_Input":
                                    // Each item must carry an XmlArrayIndex attribute. If it is
                                    // missing, FirstOrDefault yields null and reading .Value
                                    // throws NullReferenceException; non-numeric text throws
                                    // FormatException.
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    // The index must be below the array length. With _InputsCount
                                    // 4, an index of 3 is accepted and an index of 4 returns
                                    // false. Items already read in this call keep their new
                                    // values, so a false result can leave a partly loaded
                                    // configuration.
                                    if (arrayIndex >= Inputs.Length) return false;
                                    // A new object is made only for an empty slot. An object
                                    // already in the slot is reused, so an existing object is
                                    // updated rather than replaced.
                                    if (Inputs[arrayIndex] == null) Inputs[arrayIndex] = new CInput(new CInput());
                                    // The child gets an empty name along with the caller's isCopy
                                    // and sendNotifications values, so a copy or a quiet load
                                    // applies all the way down the tree.
                                    isOk = Inputs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    // The first failing item ends the whole load. Later items in
                                    // this container, and any later containers, are not read.
                                    if (!isOk) return isOk;
                                    break;
                                // An item that matches neither spelling adds the enclosing
                                // container xe to _UnknownNodes, not the item itself. This happens
                                // once for each such item, and the loop goes on with the next
                                // item.
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Microphones uses _MicrophonesCount and fills empty slots through the
                    // CMicrophone copy constructor. It follows the same resize, index and failure
                    // rules as Inputs.
                    case "Microphones":
                    case "Microphones_Microphone":
                        // If the length already equals _MicrophonesCount, the CMicrophone objects
                        // already in the array are kept and updated in place.
                        if (Microphones.Length != _MicrophonesCount) Microphones = new CMicrophone[_MicrophonesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "Microphones":
                                case "Microphones_Microphone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= Microphones.Length) return false;
                                    if (Microphones[arrayIndex] == null) Microphones[arrayIndex] = new CMicrophone(new CMicrophone());
                                    isOk = Microphones[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Outputs is sized by _OutputsCount and holds COutput objects; empty slots are
                    // filled through the COutput copy constructor.
                    case "Outputs":
                    case "Outputs_Output":
                        if (Outputs.Length != _OutputsCount) Outputs = new COutput[_OutputsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "Outputs":
                                case "Outputs_Output":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= Outputs.Length) return false;
                                    if (Outputs[arrayIndex] == null) Outputs[arrayIndex] = new COutput(new COutput());
                                    isOk = Outputs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // TelcoReceives is sized by _TelcoReceivesCount. With a count of 0, any item
                    // at all has index 0 or higher and returns false.
                    case "TelcoReceives":
                    case "TelcoReceives_TelcoReceive":
                        if (TelcoReceives.Length != _TelcoReceivesCount) TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "TelcoReceives":
                                case "TelcoReceives_TelcoReceive":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= TelcoReceives.Length) return false;
                                    if (TelcoReceives[arrayIndex] == null) TelcoReceives[arrayIndex] = new CTelcoReceive(new CTelcoReceive());
                                    isOk = TelcoReceives[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // TelcoTransmits is sized by _TelcoTransmitsCount and holds CTelcoTransmit
                    // objects built through their copy constructor.
                    case "TelcoTransmits":
                    case "TelcoTransmits_TelcoTransmit":
                        if (TelcoTransmits.Length != _TelcoTransmitsCount) TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "TelcoTransmits":
                                case "TelcoTransmits_TelcoTransmit":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= TelcoTransmits.Length) return false;
                                    if (TelcoTransmits[arrayIndex] == null) TelcoTransmits[arrayIndex] = new CTelcoTransmit(new CTelcoTransmit());
                                    isOk = TelcoTransmits[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // SkypeTransmits holds the same CVoipTransmit type as VoipTransmits but is a
                    // separate array with its own count, _SkypeTransmitsCount. The item spelling
                    // is "SkypeTransmits_VoipTransmit", not "SkypeTransmits_SkypeTransmit".
                    case "SkypeTransmits":
                    case "SkypeTransmits_VoipTransmit":
                        // A length that differs from _SkypeTransmitsCount replaces only this
                        // array. VoipTransmits is unaffected even though it holds the same type.
                        if (SkypeTransmits.Length != _SkypeTransmitsCount) SkypeTransmits = new CVoipTransmit[_SkypeTransmitsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "SkypeTransmits":
                                case "SkypeTransmits_VoipTransmit":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= SkypeTransmits.Length) return false;
                                    if (SkypeTransmits[arrayIndex] == null) SkypeTransmits[arrayIndex] = new CVoipTransmit(new CVoipTransmit());
                                    isOk = SkypeTransmits[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // VoipTransmits is sized by _VoipTransmitsCount. Its items are read
                    // independently of the SkypeTransmits block above.
                    case "VoipTransmits":
                    case "VoipTransmits_VoipTransmit":
                        if (VoipTransmits.Length != _VoipTransmitsCount) VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "VoipTransmits":
                                case "VoipTransmits_VoipTransmit":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= VoipTransmits.Length) return false;
                                    if (VoipTransmits[arrayIndex] == null) VoipTransmits[arrayIndex] = new CVoipTransmit(new CVoipTransmit());
                                    isOk = VoipTransmits[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // The element names say UsbTransmits, but the array being filled is the
                    // TUsbTransmits property, with its length compared against _UsbTransmitsCount.
                    case "UsbTransmits":
                    case "UsbTransmits_UsbTransmit":
                        // With TUsbTransmits of length 3 and _UsbTransmitsCount of 2, a new
                        // two-slot array is made and the three old CUsbTransmit objects are
                        // dropped.
                        if (TUsbTransmits.Length != _UsbTransmitsCount) TUsbTransmits = new CUsbTransmit[_UsbTransmitsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "UsbTransmits":
                                case "UsbTransmits_UsbTransmit":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= TUsbTransmits.Length) return false;
                                    if (TUsbTransmits[arrayIndex] == null) TUsbTransmits[arrayIndex] = new CUsbTransmit(new CUsbTransmit());
                                    isOk = TUsbTransmits[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // ProcBlocks is sized by _ProcBlocksCount and fills empty slots through the
                    // CProcBlock copy constructor.
                    case "ProcBlocks":
                    case "ProcBlocks_ProcBlock":
                        if (ProcBlocks.Length != _ProcBlocksCount) ProcBlocks = new CProcBlock[_ProcBlocksCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "ProcBlocks":
                                case "ProcBlocks_ProcBlock":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= ProcBlocks.Length) return false;
                                    if (ProcBlocks[arrayIndex] == null) ProcBlocks[arrayIndex] = new CProcBlock(new CProcBlock());
                                    isOk = ProcBlocks[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Faders is sized by _FadersCount and holds CFader objects.
                    case "Faders":
                    case "Faders_Fader":
                        if (Faders.Length != _FadersCount) Faders = new CFader[_FadersCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "Faders":
                                case "Faders_Fader":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= Faders.Length) return false;
                                    if (Faders[arrayIndex] == null) Faders[arrayIndex] = new CFader(new CFader());
                                    isOk = Faders[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // This block and the six after it work differently from the count-sized
                    // blocks. The array length is the number of child elements, the array is
                    // replaced on every pass, and no earlier object is reused.
                    case "GatingGroups":
                        // Elements() counts only element children, so comments or text inside the
                        // container do not affect the length. The item names are not checked:
                        // every child element is read as a gating group.
                        GatingGroups = new CGatingGroup[xe.Elements().Count()];
                        foreach (var xe1 in xe.Elements()) {
                            // An item without XmlArrayIndex makes reading .Value throw
                            // NullReferenceException, as in the other blocks.
                            arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                            // The bound is the element count. With two children whose indices are
                            // 0 and 5, the second returns false. With three children indexed 0, 2
                            // and 2, slot 1 stays null and slot 2 holds the last one read.
                            if (arrayIndex >= GatingGroups.Length) return false;
                            // Every slot gets a fresh CGatingGroup from the plain constructor,
                            // since the array was just replaced and has no earlier object to
                            // reuse.
                            GatingGroups[arrayIndex] = new CGatingGroup();
                            isOk = GatingGroups[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        break;
                    // Camera is a single-spelling container sized by its element count; each item
                    // becomes a new CCamera.
                    case "Camera":
                        Camera = new CCamera[xe.Elements().Count()];
                        foreach (var xe1 in xe.Elements()) {
                            arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                            if (arrayIndex >= Camera.Length) return false;
                            Camera[arrayIndex] = new CCamera();
                            isOk = Camera[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        break;
                    // SignalGenerators is rebuilt from its child elements in the same way; all
                    // earlier CSignalGenerator objects are dropped.
                    case "SignalGenerators":
                        SignalGenerators = new CSignalGenerator[xe.Elements().Count()];
                        foreach (var xe1 in xe.Elements()) {
                            arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                            if (arrayIndex >= SignalGenerators.Length) return false;
                            SignalGenerators[arrayIndex] = new CSignalGenerator();
                            isOk = SignalGenerators[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        break;
                    // Groups is rebuilt from its child elements, with each item placed by its own
                    // XmlArrayIndex and read into a new CGroup.
                    case "Groups":
                        Groups = new CGroup[xe.Elements().Count()];
                        foreach (var xe1 in xe.Elements()) {
                            arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                            if (arrayIndex >= Groups.Length) return false;
                            Groups[arrayIndex] = new CGroup();
                            isOk = Groups[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        break;
                    // ComponentBoxes is rebuilt from its child elements, with no count attribute
                    // and no name check on the items.
                    case "ComponentBoxes":
                        ComponentBoxes = new CComponentBox[xe.Elements().Count()];
                        foreach (var xe1 in xe.Elements()) {
                            arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                            if (arrayIndex >= ComponentBoxes.Length) return false;
                            ComponentBoxes[arrayIndex] = new CComponentBox();
                            isOk = ComponentBoxes[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        break;
                    // The element name must be spelled exactly "VirturalReferences", the same as
                    // the property. Each item becomes a new CVirtualReference.
                    case "VirturalReferences":
                        VirturalReferences = new CVirtualReference[xe.Elements().Count()];
                        foreach (var xe1 in xe.Elements()) {
                            arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                            if (arrayIndex >= VirturalReferences.Length) return false;
                            VirturalReferences[arrayIndex] = new CVirtualReference();
                            isOk = VirturalReferences[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        break;
                    // FVLines is the last of the blocks sized by element count; each item becomes
                    // a new CFVLine.
                    case "FVLines":
                        FVLines = new CFVLine[xe.Elements().Count()];
                        foreach (var xe1 in xe.Elements()) {
                            arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                            if (arrayIndex >= FVLines.Length) return false;
                            FVLines[arrayIndex] = new CFVLine();
                            isOk = FVLines[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        break;
                    // The UsbReceives elements fill the TUsbReceives property, which is checked
                    // against _UsbReceivesCount.
                    case "UsbReceives":
                    case "UsbReceives_UsbReceive":
                        // A length mismatch replaces TUsbReceives with a new array of nulls, which
                        // the items then fill through the CUsbReceive copy constructor.
                        if (TUsbReceives.Length != _UsbReceivesCount) TUsbReceives = new CUsbReceive[_UsbReceivesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "UsbReceives":
                                case "UsbReceives_UsbReceive":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= TUsbReceives.Length) return false;
                                    if (TUsbReceives[arrayIndex] == null) TUsbReceives[arrayIndex] = new CUsbReceive(new CUsbReceive());
                                    isOk = TUsbReceives[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // SkypeReceives holds CVoipReceive objects, the same type as VoipReceives,
                    // under the item spelling "SkypeReceives_VoipReceive" and its own count,
                    // _SkypeReceivesCount.
                    case "SkypeReceives":
                    case "SkypeReceives_VoipReceive":
                        if (SkypeReceives.Length != _SkypeReceivesCount) SkypeReceives = new CVoipReceive[_SkypeReceivesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "SkypeReceives":
                                case "SkypeReceives_VoipReceive":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= SkypeReceives.Length) return false;
                                    if (SkypeReceives[arrayIndex] == null) SkypeReceives[arrayIndex] = new CVoipReceive(new CVoipReceive());
                                    isOk = SkypeReceives[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // VoipReceives is sized by _VoipReceivesCount, independently of SkypeReceives.
                    case "VoipReceives":
                    case "VoipReceives_VoipReceive":
                        if (VoipReceives.Length != _VoipReceivesCount) VoipReceives = new CVoipReceive[_VoipReceivesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "VoipReceives":
                                case "VoipReceives_VoipReceive":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= VoipReceives.Length) return false;
                                    if (VoipReceives[arrayIndex] == null) VoipReceives[arrayIndex] = new CVoipReceive(new CVoipReceive());
                                    isOk = VoipReceives[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Both accepted spellings here are "SpeakerOutput" and
                    // "SpeakerOutput_SpeakerOutput", so the container and its items may share the
                    // same name.
                    case "SpeakerOutput":
                    case "SpeakerOutput_SpeakerOutput":
                        // The length is compared with _SpeakerOutputCount, a singular-form name
                        // that matches the attribute read above.
                        if (SpeakerOutput.Length != _SpeakerOutputCount) SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "SpeakerOutput":
                                case "SpeakerOutput_SpeakerOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= SpeakerOutput.Length) return false;
                                    if (SpeakerOutput[arrayIndex] == null) SpeakerOutput[arrayIndex] = new CSpeakerOutput(new CSpeakerOutput());
                                    isOk = SpeakerOutput[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // BeamFormingMicrophones holds CBMA2Microphone objects and is sized by
                    // _BeamFormingMicrophonesCount.
                    case "BeamFormingMicrophones":
                    case "BeamFormingMicrophones_BeamFormingMicrophone":
                        if (BeamFormingMicrophones.Length != _BeamFormingMicrophonesCount) BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "BeamFormingMicrophones":
                                case "BeamFormingMicrophones_BeamFormingMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= BeamFormingMicrophones.Length) return false;
                                    if (BeamFormingMicrophones[arrayIndex] == null) BeamFormingMicrophones[arrayIndex] = new CBMA2Microphone(new CBMA2Microphone());
                                    isOk = BeamFormingMicrophones[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // GatingGroupPropsObjs is sized by its count attribute and is separate from
                    // the GatingGroups array sized by element count above.
                    case "GatingGroupPropsObjs":
                    case "GatingGroupPropsObjs_GatingGroupProps":
                        if (GatingGroupPropsObjs.Length != _GatingGroupPropsObjsCount) GatingGroupPropsObjs = new CGatingGroupProps[_GatingGroupPropsObjsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "GatingGroupPropsObjs":
                                case "GatingGroupPropsObjs_GatingGroupProps":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= GatingGroupPropsObjs.Length) return false;
                                    // Empty slots get a CGatingGroupProps from the plain
                                    // constructor, not through a copy constructor as the channel
                                    // types do.
                                    if (GatingGroupPropsObjs[arrayIndex] == null) GatingGroupPropsObjs[arrayIndex] = new CGatingGroupProps();
                                    isOk = GatingGroupPropsObjs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Crosspoints is sized by _CrosspointsCount. Empty slots get a CCrosspoint
                    // from the plain constructor before the item reads itself.
                    case "Crosspoints":
                    case "Crosspoints_Crosspoint":
                        if (Crosspoints.Length != _CrosspointsCount) Crosspoints = new CCrosspoint[_CrosspointsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "Crosspoints":
                                case "Crosspoints_Crosspoint":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= Crosspoints.Length) return false;
                                    if (Crosspoints[arrayIndex] == null) Crosspoints[arrayIndex] = new CCrosspoint();
                                    isOk = Crosspoints[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // BasicMicrophones is sized by _BasicMicrophonesCount and uses the
                    // CBasicMicrophone copy constructor for empty slots.
                    case "BasicMicrophones":
                    case "BasicMicrophones_BasicMicrophone":
                        if (BasicMicrophones.Length != _BasicMicrophonesCount) BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "BasicMicrophones":
                                case "BasicMicrophones_BasicMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= BasicMicrophones.Length) return false;
                                    if (BasicMicrophones[arrayIndex] == null) BasicMicrophones[arrayIndex] = new CBasicMicrophone(new CBasicMicrophone());
                                    isOk = BasicMicrophones[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // LocationID is a single object, not an array. The container element itself is
                    // passed in, not its children, so its own attributes and children are what get
                    // read.
                    case "LocationID":
                    case "LocationID_LocationID":
                        // The LocationID property must already hold an object, since nothing here
                        // creates one. The call passes isCopy false and notifications on no matter
                        // what this method's parameters are.
                        isOk = LocationID.FromXml(xe, "", false, true);
                        if (!isOk) return isOk;
                        break;
                    // DanteInput is sized by _DanteInputCount. Empty slots get a CDanteInput from
                    // the plain constructor.
                    case "DanteInput":
                    case "DanteInput_DanteInput":
                        if (DanteInput.Length != _DanteInputCount) DanteInput = new CDanteInput[_DanteInputCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "DanteInput":
                                case "DanteInput_DanteInput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= DanteInput.Length) return false;
                                    if (DanteInput[arrayIndex] == null) DanteInput[arrayIndex] = new CDanteInput();
                                    isOk = DanteInput[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // The item spelling "AECRefs_OutputRef" reflects the element type: AECRefs
                    // holds COutputRef objects, built with the plain constructor and counted by
                    // _AECRefsCount.
                    case "AECRefs":
                    case "AECRefs_OutputRef":
                        if (AECRefs.Length != _AECRefsCount) AECRefs = new COutputRef[_AECRefsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "AECRefs":
                                case "AECRefs_OutputRef":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= AECRefs.Length) return false;
                                    if (AECRefs[arrayIndex] == null) AECRefs[arrayIndex] = new COutputRef();
                                    isOk = AECRefs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // EventActions is sized by _EventActionsCount and holds CEventAction objects
                    // made with the plain constructor.
                    case "EventActions":
                    case "EventActions_EventAction":
                        if (EventActions.Length != _EventActionsCount) EventActions = new CEventAction[_EventActionsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "EventActions":
                                case "EventActions_EventAction":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= EventActions.Length) return false;
                                    if (EventActions[arrayIndex] == null) EventActions[arrayIndex] = new CEventAction();
                                    isOk = EventActions[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // OutputGRs is sized by _OutputGRsCount and fills empty slots through the
                    // COutputGR copy constructor.
                    case "OutputGRs":
                    case "OutputGRs_OutputGR":
                        if (OutputGRs.Length != _OutputGRsCount) OutputGRs = new COutputGR[_OutputGRsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "OutputGRs":
                                case "OutputGRs_OutputGR":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= OutputGRs.Length) return false;
                                    if (OutputGRs[arrayIndex] == null) OutputGRs[arrayIndex] = new COutputGR(new COutputGR());
                                    isOk = OutputGRs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // ConvergeMatrixEvents is sized by _ConvergeMatrixEventsCount. Empty slots get
                    // a CConvergeMatrixEvent from the plain constructor.
                    case "ConvergeMatrixEvents":
                    case "ConvergeMatrixEvents_ConvergeMatrixEvent":
                        if (ConvergeMatrixEvents.Length != _ConvergeMatrixEventsCount) ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "ConvergeMatrixEvents":
                                case "ConvergeMatrixEvents_ConvergeMatrixEvent":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= ConvergeMatrixEvents.Length) return false;
                                    if (ConvergeMatrixEvents[arrayIndex] == null) ConvergeMatrixEvents[arrayIndex] = new CConvergeMatrixEvent();
                                    isOk = ConvergeMatrixEvents[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // DanteOutput is sized by _DanteOutputCount and uses the plain CDanteOutput
                    // constructor.
                    case "DanteOutput":
                    case "DanteOutput_DanteOutput":
                        if (DanteOutput.Length != _DanteOutputCount) DanteOutput = new CDanteOutput[_DanteOutputCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "DanteOutput":
                                case "DanteOutput_DanteOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= DanteOutput.Length) return false;
                                    if (DanteOutput[arrayIndex] == null) DanteOutput[arrayIndex] = new CDanteOutput();
                                    isOk = DanteOutput[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // StandardMicrophone is sized by the singular _StandardMicrophoneCount and
                    // fills empty slots through the CStandardMicrophone copy constructor.
                    case "StandardMicrophone":
                    case "StandardMicrophone_StandardMicrophone":
                        if (StandardMicrophone.Length != _StandardMicrophoneCount) StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "StandardMicrophone":
                                case "StandardMicrophone_StandardMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= StandardMicrophone.Length) return false;
                                    if (StandardMicrophone[arrayIndex] == null) StandardMicrophone[arrayIndex] = new CStandardMicrophone(new CStandardMicrophone());
                                    isOk = StandardMicrophone[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // OutputRefCustomPropsArray is sized by _OutputRefCustomPropsArrayCount; each
                    // empty slot gets a plain COutputRefCustomProps.
                    case "OutputRefCustomPropsArray":
                    case "OutputRefCustomPropsArray_OutputRefCustomProps":
                        if (OutputRefCustomPropsArray.Length != _OutputRefCustomPropsArrayCount) OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "OutputRefCustomPropsArray":
                                case "OutputRefCustomPropsArray_OutputRefCustomProps":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= OutputRefCustomPropsArray.Length) return false;
                                    if (OutputRefCustomPropsArray[arrayIndex] == null) OutputRefCustomPropsArray[arrayIndex] = new COutputRefCustomProps();
                                    isOk = OutputRefCustomPropsArray[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // OutputRefPropsArray is sized by _OutputRefPropsArrayCount, separately from
                    // the custom-props array above. Each empty slot gets a plain COutputRefProps.
                    case "OutputRefPropsArray":
                    case "OutputRefPropsArray_OutputRefProps":
                        if (OutputRefPropsArray.Length != _OutputRefPropsArrayCount) OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "OutputRefPropsArray":
                                case "OutputRefPropsArray_OutputRefProps":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= OutputRefPropsArray.Length) return false;
                                    if (OutputRefPropsArray[arrayIndex] == null) OutputRefPropsArray[arrayIndex] = new COutputRefProps();
                                    isOk = OutputRefPropsArray[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // DialogMicrophones holds CD20Microphone objects made through their copy
                    // constructor and is sized by _DialogMicrophonesCount.
                    case "DialogMicrophones":
                    case "DialogMicrophones_DialogMicrophone":
                        if (DialogMicrophones.Length != _DialogMicrophonesCount) DialogMicrophones = new CD20Microphone[_DialogMicrophonesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "DialogMicrophones":
                                case "DialogMicrophones_DialogMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= DialogMicrophones.Length) return false;
                                    if (DialogMicrophones[arrayIndex] == null) DialogMicrophones[arrayIndex] = new CD20Microphone(new CD20Microphone());
                                    isOk = DialogMicrophones[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // UsbReceiveExps is sized by _UsbReceiveExpsCount and is separate from
                    // TUsbReceives. Its items are CUsbReceiveExp objects.
                    case "UsbReceiveExps":
                    case "UsbReceiveExps_UsbReceiveExp":
                        if (UsbReceiveExps.Length != _UsbReceiveExpsCount) UsbReceiveExps = new CUsbReceiveExp[_UsbReceiveExpsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "UsbReceiveExps":
                                case "UsbReceiveExps_UsbReceiveExp":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= UsbReceiveExps.Length) return false;
                                    if (UsbReceiveExps[arrayIndex] == null) UsbReceiveExps[arrayIndex] = new CUsbReceiveExp(new CUsbReceiveExp());
                                    isOk = UsbReceiveExps[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // UsbTransmitExps is sized by _UsbTransmitExpsCount and holds CUsbTransmitExp
                    // objects, separately from TUsbTransmits.
                    case "UsbTransmitExps":
                    case "UsbTransmitExps_UsbTransmitExp":
                        if (UsbTransmitExps.Length != _UsbTransmitExpsCount) UsbTransmitExps = new CUsbTransmitExp[_UsbTransmitExpsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "UsbTransmitExps":
                                case "UsbTransmitExps_UsbTransmitExp":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= UsbTransmitExps.Length) return false;
                                    if (UsbTransmitExps[arrayIndex] == null) UsbTransmitExps[arrayIndex] = new CUsbTransmitExp(new CUsbTransmitExp());
                                    isOk = UsbTransmitExps[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // HuddleAuxReceives holds CAuxReceive objects built through their copy
                    // constructor and is sized by _HuddleAuxReceivesCount.
                    case "HuddleAuxReceives":
                    case "HuddleAuxReceives_HuddleAuxReceive":
                        if (HuddleAuxReceives.Length != _HuddleAuxReceivesCount) HuddleAuxReceives = new CAuxReceive[_HuddleAuxReceivesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "HuddleAuxReceives":
                                case "HuddleAuxReceives_HuddleAuxReceive":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= HuddleAuxReceives.Length) return false;
                                    if (HuddleAuxReceives[arrayIndex] == null) HuddleAuxReceives[arrayIndex] = new CAuxReceive(new CAuxReceive());
                                    isOk = HuddleAuxReceives[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // HuddleAuxTransmits holds CAuxTransmit objects and is sized by
                    // _HuddleAuxTransmitsCount.
                    case "HuddleAuxTransmits":
                    case "HuddleAuxTransmits_HuddleAuxTransmit":
                        if (HuddleAuxTransmits.Length != _HuddleAuxTransmitsCount) HuddleAuxTransmits = new CAuxTransmit[_HuddleAuxTransmitsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "HuddleAuxTransmits":
                                case "HuddleAuxTransmits_HuddleAuxTransmit":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= HuddleAuxTransmits.Length) return false;
                                    if (HuddleAuxTransmits[arrayIndex] == null) HuddleAuxTransmits[arrayIndex] = new CAuxTransmit(new CAuxTransmit());
                                    isOk = HuddleAuxTransmits[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // HuddleMicrophones is sized by _HuddleMicrophonesCount and fills empty slots
                    // with CHuddleMicrophone objects.
                    case "HuddleMicrophones":
                    case "HuddleMicrophones_HuddleMicrophone":
                        if (HuddleMicrophones.Length != _HuddleMicrophonesCount) HuddleMicrophones = new CHuddleMicrophone[_HuddleMicrophonesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "HuddleMicrophones":
                                case "HuddleMicrophones_HuddleMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= HuddleMicrophones.Length) return false;
                                    if (HuddleMicrophones[arrayIndex] == null) HuddleMicrophones[arrayIndex] = new CHuddleMicrophone(new CHuddleMicrophone());
                                    isOk = HuddleMicrophones[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // HuddleOutputs is sized by _HuddleOutputsCount and holds CHuddleOutput
                    // objects.
                    case "HuddleOutputs":
                    case "HuddleOutputs_HuddleOutput":
                        if (HuddleOutputs.Length != _HuddleOutputsCount) HuddleOutputs = new CHuddleOutput[_HuddleOutputsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "HuddleOutputs":
                                case "HuddleOutputs_HuddleOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= HuddleOutputs.Length) return false;
                                    if (HuddleOutputs[arrayIndex] == null) HuddleOutputs[arrayIndex] = new CHuddleOutput(new CHuddleOutput());
                                    isOk = HuddleOutputs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // HuddleLineInputs is sized by _HuddleLineInputsCount and holds
                    // CHuddleLineInput objects.
                    case "HuddleLineInputs":
                    case "HuddleLineInputs_HuddleLineInput":
                        if (HuddleLineInputs.Length != _HuddleLineInputsCount) HuddleLineInputs = new CHuddleLineInput[_HuddleLineInputsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "HuddleLineInputs":
                                case "HuddleLineInputs_HuddleLineInput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= HuddleLineInputs.Length) return false;
                                    if (HuddleLineInputs[arrayIndex] == null) HuddleLineInputs[arrayIndex] = new CHuddleLineInput(new CHuddleLineInput());
                                    isOk = HuddleLineInputs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // HuddleSpeakerOutputs is sized by _HuddleSpeakerOutputsCount and holds
                    // CHuddleSpeakerOutput objects.
                    case "HuddleSpeakerOutputs":
                    case "HuddleSpeakerOutputs_HuddleSpeakerOutput":
                        if (HuddleSpeakerOutputs.Length != _HuddleSpeakerOutputsCount) HuddleSpeakerOutputs = new CHuddleSpeakerOutput[_HuddleSpeakerOutputsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "HuddleSpeakerOutputs":
                                case "HuddleSpeakerOutputs_HuddleSpeakerOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= HuddleSpeakerOutputs.Length) return false;
                                    if (HuddleSpeakerOutputs[arrayIndex] == null) HuddleSpeakerOutputs[arrayIndex] = new CHuddleSpeakerOutput(new CHuddleSpeakerOutput());
                                    isOk = HuddleSpeakerOutputs[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // The BluetoothReceives elements fill the TBluetoothReceives property, which
                    // is compared against _BluetoothReceivesCount.
                    case "BluetoothReceives":
                    case "BluetoothReceives_BluetoothReceive":
                        // If TBluetoothReceives already has _BluetoothReceivesCount slots, its
                        // CBluetoothReceive objects are kept and updated in place.
                        if (TBluetoothReceives.Length != _BluetoothReceivesCount) TBluetoothReceives = new CBluetoothReceive[_BluetoothReceivesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "BluetoothReceives":
                                case "BluetoothReceives_BluetoothReceive":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= TBluetoothReceives.Length) return false;
                                    if (TBluetoothReceives[arrayIndex] == null) TBluetoothReceives[arrayIndex] = new CBluetoothReceive(new CBluetoothReceive());
                                    isOk = TBluetoothReceives[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // The BluetoothTransmits elements fill TBluetoothTransmits, which is sized by
                    // _BluetoothTransmitsCount.
                    case "BluetoothTransmits":
                    case "BluetoothTransmits_BluetoothTransmit":
                        if (TBluetoothTransmits.Length != _BluetoothTransmitsCount) TBluetoothTransmits = new CBluetoothTransmit[_BluetoothTransmitsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "BluetoothTransmits":
                                case "BluetoothTransmits_BluetoothTransmit":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= TBluetoothTransmits.Length) return false;
                                    if (TBluetoothTransmits[arrayIndex] == null) TBluetoothTransmits[arrayIndex] = new CBluetoothTransmit(new CBluetoothTransmit());
                                    isOk = TBluetoothTransmits[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // HuddleProcBlocks is sized by _HuddleProcBlocksCount and is separate from
                    // ProcBlocks. Its items are CHuddleProcBlock objects.
                    case "HuddleProcBlocks":
                    case "HuddleProcBlocks_HuddleProcBlock":
                        if (HuddleProcBlocks.Length != _HuddleProcBlocksCount) HuddleProcBlocks = new CHuddleProcBlock[_HuddleProcBlocksCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "HuddleProcBlocks":
                                case "HuddleProcBlocks_HuddleProcBlock":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= HuddleProcBlocks.Length) return false;
                                    if (HuddleProcBlocks[arrayIndex] == null) HuddleProcBlocks[arrayIndex] = new CHuddleProcBlock(new CHuddleProcBlock());
                                    isOk = HuddleProcBlocks[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // The container name has a lowercase f ("Beamforming"), while the item name
                    // has a capital F ("BeamFormingMicrophone"). Matching is case-sensitive, so
                    // each spelling must appear exactly as listed.
                    case "CTBeamformingMicrophones":
                    case "CTBeamformingMicrophones_CTBeamFormingMicrophone":
                        // The array holds CBMACTMicrophone objects and is sized by
                        // _CTBeamformingMicrophonesCount.
                        if (CTBeamformingMicrophones.Length != _CTBeamformingMicrophonesCount) CTBeamformingMicrophones = new CBMACTMicrophone[_CTBeamformingMicrophonesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "CTBeamformingMicrophones":
                                case "CTBeamformingMicrophones_CTBeamFormingMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= CTBeamformingMicrophones.Length) return false;
                                    if (CTBeamformingMicrophones[arrayIndex] == null) CTBeamformingMicrophones[arrayIndex] = new CBMACTMicrophone(new CBMACTMicrophone());
                                    isOk = CTBeamformingMicrophones[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // MixerBlock is sized by _MixerBlockCount. Empty slots get a CMixerBlock from
                    // the plain constructor.
                    case "MixerBlock":
                    case "MixerBlock_MixerBlock":
                        if (MixerBlock.Length != _MixerBlockCount) MixerBlock = new CMixerBlock[_MixerBlockCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "MixerBlock":
                                case "MixerBlock_MixerBlock":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= MixerBlock.Length) return false;
                                    if (MixerBlock[arrayIndex] == null) MixerBlock[arrayIndex] = new CMixerBlock();
                                    isOk = MixerBlock[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // CTSpeakerOutput holds CBMACTSpeakerOutput objects built through their copy
                    // constructor and is sized by _CTSpeakerOutputCount.
                    case "CTSpeakerOutput":
                    case "CTSpeakerOutput_CTSpeakerOutput":
                        if (CTSpeakerOutput.Length != _CTSpeakerOutputCount) CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutputCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "CTSpeakerOutput":
                                case "CTSpeakerOutput_CTSpeakerOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= CTSpeakerOutput.Length) return false;
                                    if (CTSpeakerOutput[arrayIndex] == null) CTSpeakerOutput[arrayIndex] = new CBMACTSpeakerOutput(new CBMACTSpeakerOutput());
                                    isOk = CTSpeakerOutput[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // MixerBlockGroup is sized by _MixerBlockGroupCount and uses the plain
                    // CMixerBlockGroup constructor.
                    case "MixerBlockGroup":
                    case "MixerBlockGroup_MixerBlockGroup":
                        if (MixerBlockGroup.Length != _MixerBlockGroupCount) MixerBlockGroup = new CMixerBlockGroup[_MixerBlockGroupCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "MixerBlockGroup":
                                case "MixerBlockGroup_MixerBlockGroup":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= MixerBlockGroup.Length) return false;
                                    if (MixerBlockGroup[arrayIndex] == null) MixerBlockGroup[arrayIndex] = new CMixerBlockGroup();
                                    isOk = MixerBlockGroup[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // As with the CT block, the container uses "Beamforming" and the item uses
                    // "BeamForming". The array holds CBMACTHMicrophone objects sized by
                    // _CTHBeamformingMicrophonesCount.
                    case "CTHBeamformingMicrophones":
                    case "CTHBeamformingMicrophones_CTHBeamFormingMicrophone":
                        if (CTHBeamformingMicrophones.Length != _CTHBeamformingMicrophonesCount) CTHBeamformingMicrophones = new CBMACTHMicrophone[_CTHBeamformingMicrophonesCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "CTHBeamformingMicrophones":
                                case "CTHBeamformingMicrophones_CTHBeamFormingMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= CTHBeamformingMicrophones.Length) return false;
                                    if (CTHBeamformingMicrophones[arrayIndex] == null) CTHBeamformingMicrophones[arrayIndex] = new CBMACTHMicrophone(new CBMACTHMicrophone());
                                    isOk = CTHBeamformingMicrophones[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // CTHSpeakerOutput holds CBMACTHSpeakerOutput objects and is sized by
                    // _CTHSpeakerOutputCount.
                    case "CTHSpeakerOutput":
                    case "CTHSpeakerOutput_CTHSpeakerOutput":
                        if (CTHSpeakerOutput.Length != _CTHSpeakerOutputCount) CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutputCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "CTHSpeakerOutput":
                                case "CTHSpeakerOutput_CTHSpeakerOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= CTHSpeakerOutput.Length) return false;
                                    if (CTHSpeakerOutput[arrayIndex] == null) CTHSpeakerOutput[arrayIndex] = new CBMACTHSpeakerOutput(new CBMACTHSpeakerOutput());
                                    isOk = CTHSpeakerOutput[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // CT2BeamFormingMicrophone holds CBMA360Microphone objects and is sized by
                    // _CT2BeamFormingMicrophoneCount, which uses the same singular spelling.
                    case "CT2BeamFormingMicrophone":
                    case "CT2BeamFormingMicrophone_CT2BeamFormingMicrophone":
                        if (CT2BeamFormingMicrophone.Length != _CT2BeamFormingMicrophoneCount) CT2BeamFormingMicrophone = new CBMA360Microphone[_CT2BeamFormingMicrophoneCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "CT2BeamFormingMicrophone":
                                case "CT2BeamFormingMicrophone_CT2BeamFormingMicrophone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= CT2BeamFormingMicrophone.Length) return false;
                                    if (CT2BeamFormingMicrophone[arrayIndex] == null) CT2BeamFormingMicrophone[arrayIndex] = new CBMA360Microphone(new CBMA360Microphone());
                                    isOk = CT2BeamFormingMicrophone[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // CT2SpeakerOutput holds CBMA360SpeakerOutput objects and is sized by
                    // _CT2SpeakerOutputCount.
                    case "CT2SpeakerOutput":
                    case "CT2SpeakerOutput_CT2SpeakerOutput":
                        if (CT2SpeakerOutput.Length != _CT2SpeakerOutputCount) CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutputCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "CT2SpeakerOutput":
                                case "CT2SpeakerOutput_CT2SpeakerOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= CT2SpeakerOutput.Length) return false;
                                    if (CT2SpeakerOutput[arrayIndex] == null) CT2SpeakerOutput[arrayIndex] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput());
                                    isOk = CT2SpeakerOutput[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // VoiceLifts is sized by _VoiceLiftsCount and fills empty slots through the
                    // CVoiceLift copy constructor.
                    case "VoiceLifts":
                    case "VoiceLifts_VoiceLift":
                        if (VoiceLifts.Length != _VoiceLiftsCount) VoiceLifts = new CVoiceLift[_VoiceLiftsCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "VoiceLifts":
                                case "VoiceLifts_VoiceLift":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= VoiceLifts.Length) return false;
                                    if (VoiceLifts[arrayIndex] == null) VoiceLifts[arrayIndex] = new CVoiceLift(new CVoiceLift());
                                    isOk = VoiceLifts[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // TruthConfig is sized by _TruthConfigCount. Empty slots get a CTruthConfig
                    // from the plain constructor.
                    case "TruthConfig":
                    case "TruthConfig_TruthConfig":
                        if (TruthConfig.Length != _TruthConfigCount) TruthConfig = new CTruthConfig[_TruthConfigCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "TruthConfig":
                                case "TruthConfig_TruthConfig":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= TruthConfig.Length) return false;
                                    if (TruthConfig[arrayIndex] == null) TruthConfig[arrayIndex] = new CTruthConfig();
                                    isOk = TruthConfig[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Dialog360Microphone is sized by _Dialog360MicrophoneCount and uses the
                    // CDialog360Microphone copy constructor.
                    case "Dialog360Microphone":
                    case "Dialog360Microphone_Dialog360Microphone":
                        if (Dialog360Microphone.Length != _Dialog360MicrophoneCount) Dialog360Microphone = new CDialog360Microphone[_Dialog360MicrophoneCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "Dialog360Microphone":
                                case "Dialog360Microphone_Dialog360Microphone":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= Dialog360Microphone.Length) return false;
                                    if (Dialog360Microphone[arrayIndex] == null) Dialog360Microphone[arrayIndex] = new CDialog360Microphone(new CDialog360Microphone());
                                    isOk = Dialog360Microphone[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Unlike the microphone block above it, Dialog360SpeakerOutput fills empty
                    // slots with the plain CDialog360SpeakerOutput constructor. It is sized by
                    // _Dialog360SpeakerOutputCount.
                    case "Dialog360SpeakerOutput":
                    case "Dialog360SpeakerOutput_Dialog360SpeakerOutput":
                        if (Dialog360SpeakerOutput.Length != _Dialog360SpeakerOutputCount) Dialog360SpeakerOutput = new CDialog360SpeakerOutput[_Dialog360SpeakerOutputCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "Dialog360SpeakerOutput":
                                case "Dialog360SpeakerOutput_Dialog360SpeakerOutput":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= Dialog360SpeakerOutput.Length) return false;
                                    if (Dialog360SpeakerOutput[arrayIndex] == null) Dialog360SpeakerOutput[arrayIndex] = new CDialog360SpeakerOutput();
                                    isOk = Dialog360SpeakerOutput[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // CameraPreset is sized by _CameraPresetCount and is separate from the Camera
                    // array sized by element count. Empty slots get a plain CCameraPreset.
                    case "CameraPreset":
                    case "CameraPreset_CameraPreset":
                        if (CameraPreset.Length != _CameraPresetCount) CameraPreset = new CCameraPreset[_CameraPresetCount];
                        foreach (var xn1 in xe.Nodes()) {
                            var xe1 = (XElement)xn1;
                            switch (xe1.Name.LocalName) {
                                case "CameraPreset":
                                case "CameraPreset_CameraPreset":
                                    arrayIndex = Convert.ToUInt32(xe1.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
                                    if (arrayIndex >= CameraPreset.Length) return false;
                                    if (CameraPreset[arrayIndex] == null) CameraPreset[arrayIndex] = new CCameraPreset();
                                    isOk = CameraPreset[arrayIndex].FromXml(xe1, "", isCopy, sendNotifications);
                                    if (!isOk) return isOk;
                                    break;
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    // Written after the channels (ToXml): each channel's flow-view places.
                    case "ChannelFlowViews":
                        // The channel list is taken when this element is reached, so it reflects
                        // the arrays as earlier cases of this loop left them. Any CBaseObject is
                        // filtered out, so such objects never receive flow-view dimensions.
                        List<IChannel> placedChannels = BusinessModels.KernelManager.GetAllChannelsFromConfig(this).Where(c => c is not CBaseObject).ToList();
                        // Only children named ChannelFlowView are read; any other child of this
                        // container is skipped without being added to _UnknownNodes.
                        foreach (XElement entry in xe.Elements("ChannelFlowView"))
                        {
                            // A fresh CLocationID is filled from the entry's Channel_LocationID
                            // child and used only to find the matching channel; it is not stored.
                            CLocationID channelID = new CLocationID();
                            isOk = channelID.FromXml(entry.Element("Channel_LocationID"), "", isCopy, sendNotifications);
                            if (!isOk) return isOk;
                            // The array gets one new CFVDimension for each
                            // FVDimensions_FVDimension child. With three such children, it holds
                            // three empty objects that the loop below fills at positions 0, 1 and
                            // 2.
                            CFVDimension[] dimensions = entry.Elements("FVDimensions_FVDimension").Select(d => new CFVDimension()).ToArray();
                            // Both loops walk the same child sequence, so the counter never passes
                            // the array length.
                            int i0 = 0;
                            foreach (XElement dimension in entry.Elements("FVDimensions_FVDimension"))
                            {
                                // Dimensions are read in document order; no XmlArrayIndex is
                                // consulted here.
                                isOk = dimensions[i0++].FromXml(dimension, "", isCopy, sendNotifications);
                                if (!isOk) return isOk;
                            }
                            // The first channel whose LocationID equals the parsed one gets the
                            // dimensions. If two channels share a LocationID, only the earlier one
                            // in the list is updated.
                            IChannel channel = placedChannels.FirstOrDefault(c => c.LocationID.Equals(channelID));
                            // When no channel matches, the parsed dimensions are dropped without
                            // an error, and the load goes on with the next entry.
                            if (channel != null)
                                channel.FVDimensions = dimensions;
                        }
                        break;
                    default:
                        // An element name no case matches is looked up in DmsChannelArrays. If
                        // found, the element and its mapped string go to DmsChannelsFromXml, and a
                        // false result from that call ends the load. Otherwise the element is kept
                        // in _UnknownNodes.
                        if (DmsChannelArrays.TryGetValue(xe.Name.LocalName, out string dmsArray))
                        {
                            isOk = DmsChannelsFromXml(xe, dmsArray, isCopy, sendNotifications);
                            if (!isOk) return isOk;
                        }
                        else _UnknownNodes.Add(xe);
                        break;
                }
            }
            // This runs only when the caller asked for quiet loading. The flag goes back to true,
            // and a single "Config" change replaces the many separate property changes that were
            // held back.
            if (!sendNotifications) {
                _SendNotification = true;
                OnPropertyChanged("Config");
            }
            // Every failure above has already returned false, so at this point the value is true.
            return isOk;
        }
    }
}
