/*
 * Serializes one channel template, with all of its child collections, into a new XElement and adds
 * that element to a caller-supplied root. The method first writes the template's own scalar
 * attributes and any preserved unknown attributes. Then, for each child collection in a fixed
 * order, it writes a count attribute and a container element that each child fills through its own
 * ToXml call, given its index. Preserved unknown child elements go last. The finished element is
 * added to rootNode only after every step has succeeded, so a failure returns false and nothing is
 * added to the root.
 */
namespace DmsProtocol_V1 {
    using System;
    using System.ComponentModel;
    using System.Xml.Linq;

    using DmsProtocol_V1;

    //-------------------------------------------------------------------------
    // CChannelTemplate
    //-------------------------------------------------------------------------
    public partial class CChannelTemplate: IROblaLixObj, INotifyPropertyChanged {
        //-------------------------------------------------------------------------
        // To xml
        //-------------------------------------------------------------------------
        public virtual bool ToXml(
            ref XElement rootNode,
            string name = "",
            UInt32 index = 0
        ) {
            // Starts as true and stays true when every count is zero. It only turns false if a
            // child's ToXml reports failure or an exception reaches the catch below.
            bool bResult = true;
            
            try {
                // A single counter is shared by every collection loop. Each for-initializer resets
                // it to 0, so the sections cannot interfere with each other's indices.
                uint i;

                // The element name comes from the optional prefix. name "" gives "ChannelTemplate"
                // and name "Room" gives "Room_ChannelTemplate". A null name is not equal to "" and
                // concatenates as empty, giving "_ChannelTemplate".
                XElement ChannelTemplateNode = new XElement(name == "" ? "ChannelTemplate" : (name + "_ChannelTemplate"));
                // The index is written even when it is the default 0, so a template serialized on
                // its own still carries XmlArrayIndex="0".
                ChannelTemplateNode.SetAttributeValue("XmlArrayIndex", index);

                // SetAttributeValue with a null value adds no attribute, so a null Name or
                // Description is simply absent from the output. If _ChannelTemplate itself is
                // null, the resulting exception is caught and the method returns false.
                ChannelTemplateNode.SetAttributeValue("Name", _ChannelTemplate.Name);
                ChannelTemplateNode.SetAttributeValue("Description", _ChannelTemplate.Description);
                ChannelTemplateNode.SetAttributeValue("RoutableType", _ChannelTemplate.RoutableType);

                // Unknown attributes are written after the known ones. SetAttributeValue replaces
                // any attribute with the same name, so an unknown attribute named "Name" would
                // replace the value written above. In the same way, any later count attribute
                // replaces an unknown attribute of the same name.
                foreach (XAttribute ele in _UnknownAttributes) {
                    ChannelTemplateNode.SetAttributeValue(ele.Name, ele.Value);
                }

                // The stored count, not the array length, bounds the loop below. Microphone must
                // therefore hold at least _MicrophoneCount entries; an index beyond the array
                // throws, the catch turns that into false, and the root is left untouched.
                ChannelTemplateNode.SetAttributeValue("_MicrophoneCount", _MicrophoneCount);
                // The container is created even when the count is 0. An empty template therefore
                // still emits an empty Microphone element, alongside a "_MicrophoneCount"
                // attribute of 0.
                XElement MicrophoneNode = new XElement("Microphone");
                for (i = 0; i < _MicrophoneCount; i++) {
                    // Each child receives the container by ref as its root, plus the collection
                    // name and its position. With a count of 2, child 0 is serialized before child
                    // 1, so the container's contents follow array order.
                    bResult = Microphone[i].ToXml(ref MicrophoneNode, "Microphone", i);
                    // An early return skips every later section and the final rootNode.Add. The
                    // partly built element is discarded rather than attached to the root.
                    if (bResult == false)
                        return bResult;
                }
                // The container is attached only after its loop finishes. Because it is a fresh
                // element without a parent, Add attaches it directly instead of copying it.
                ChannelTemplateNode.Add(MicrophoneNode);

                // The same count, container, loop and attach pattern repeats for every collection
                // that follows. The order of these sections fixes the order of the child elements
                // in the output.
                ChannelTemplateNode.SetAttributeValue("_OutputCount", _OutputCount);
                XElement OutputNode = new XElement("Output");
                for (i = 0; i < _OutputCount; i++) {
                    // As with microphones, Output must hold at least _OutputCount entries, or the
                    // index exception is turned into false by the catch.
                    bResult = Output[i].ToXml(ref OutputNode, "Output", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(OutputNode);

                ChannelTemplateNode.SetAttributeValue("_TelcoReceiveCount", _TelcoReceiveCount);
                XElement TelcoReceiveNode = new XElement("TelcoReceive");
                for (i = 0; i < _TelcoReceiveCount; i++) {
                    bResult = TelcoReceive[i].ToXml(ref TelcoReceiveNode, "TelcoReceive", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(TelcoReceiveNode);

                ChannelTemplateNode.SetAttributeValue("_TelcoTransmitCount", _TelcoTransmitCount);
                XElement TelcoTransmitNode = new XElement("TelcoTransmit");
                for (i = 0; i < _TelcoTransmitCount; i++) {
                    bResult = TelcoTransmit[i].ToXml(ref TelcoTransmitNode, "TelcoTransmit", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(TelcoTransmitNode);

                ChannelTemplateNode.SetAttributeValue("_VoipTransmitCount", _VoipTransmitCount);
                XElement VoipTransmitNode = new XElement("VoipTransmit");
                for (i = 0; i < _VoipTransmitCount; i++) {
                    bResult = VoipTransmit[i].ToXml(ref VoipTransmitNode, "VoipTransmit", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(VoipTransmitNode);

                ChannelTemplateNode.SetAttributeValue("_UsbTransmitCount", _UsbTransmitCount);
                XElement UsbTransmitNode = new XElement("UsbTransmit");
                for (i = 0; i < _UsbTransmitCount; i++) {
                    bResult = UsbTransmit[i].ToXml(ref UsbTransmitNode, "UsbTransmit", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(UsbTransmitNode);

                // The processing-block section follows the same rules. A count larger than the
                // ProcBlock array makes the whole call return false.
                ChannelTemplateNode.SetAttributeValue("_ProcBlockCount", _ProcBlockCount);
                XElement ProcBlockNode = new XElement("ProcBlock");
                for (i = 0; i < _ProcBlockCount; i++) {
                    bResult = ProcBlock[i].ToXml(ref ProcBlockNode, "ProcBlock", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(ProcBlockNode);

                // Fader children are indexed from 0 within their own container, independent of the
                // indices used in earlier sections.
                ChannelTemplateNode.SetAttributeValue("_FaderCount", _FaderCount);
                XElement FaderNode = new XElement("Fader");
                for (i = 0; i < _FaderCount; i++) {
                    bResult = Fader[i].ToXml(ref FaderNode, "Fader", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(FaderNode);

                ChannelTemplateNode.SetAttributeValue("_UsbReceiveCount", _UsbReceiveCount);
                XElement UsbReceiveNode = new XElement("UsbReceive");
                for (i = 0; i < _UsbReceiveCount; i++) {
                    bResult = UsbReceive[i].ToXml(ref UsbReceiveNode, "UsbReceive", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(UsbReceiveNode);

                ChannelTemplateNode.SetAttributeValue("_VoipReceiveCount", _VoipReceiveCount);
                XElement VoipReceiveNode = new XElement("VoipReceive");
                for (i = 0; i < _VoipReceiveCount; i++) {
                    bResult = VoipReceive[i].ToXml(ref VoipReceiveNode, "VoipReceive", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(VoipReceiveNode);

                ChannelTemplateNode.SetAttributeValue("_SpeakerOutputCount", _SpeakerOutputCount);
                XElement SpeakerOutputNode = new XElement("SpeakerOutput");
                for (i = 0; i < _SpeakerOutputCount; i++) {
                    bResult = SpeakerOutput[i].ToXml(ref SpeakerOutputNode, "SpeakerOutput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(SpeakerOutputNode);

                ChannelTemplateNode.SetAttributeValue("_BeamFormingMicrophoneCount", _BeamFormingMicrophoneCount);
                XElement BeamFormingMicrophoneNode = new XElement("BeamFormingMicrophone");
                for (i = 0; i < _BeamFormingMicrophoneCount; i++) {
                    bResult = BeamFormingMicrophone[i].ToXml(ref BeamFormingMicrophoneNode, "BeamFormingMicrophone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(BeamFormingMicrophoneNode);

                ChannelTemplateNode.SetAttributeValue("_DialogMicrophoneCount", _DialogMicrophoneCount);
                XElement DialogMicrophoneNode = new XElement("DialogMicrophone");
                for (i = 0; i < _DialogMicrophoneCount; i++) {
                    bResult = DialogMicrophone[i].ToXml(ref DialogMicrophoneNode, "DialogMicrophone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(DialogMicrophoneNode);

                // The UsbReceiveExp and UsbTransmitExp sections are separate from UsbReceive and
                // UsbTransmit, each with its own count attribute and container element.
                ChannelTemplateNode.SetAttributeValue("_UsbReceiveExpCount", _UsbReceiveExpCount);
                XElement UsbReceiveExpNode = new XElement("UsbReceiveExp");
                for (i = 0; i < _UsbReceiveExpCount; i++) {
                    bResult = UsbReceiveExp[i].ToXml(ref UsbReceiveExpNode, "UsbReceiveExp", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(UsbReceiveExpNode);

                ChannelTemplateNode.SetAttributeValue("_UsbTransmitExpCount", _UsbTransmitExpCount);
                XElement UsbTransmitExpNode = new XElement("UsbTransmitExp");
                for (i = 0; i < _UsbTransmitExpCount; i++) {
                    bResult = UsbTransmitExp[i].ToXml(ref UsbTransmitExpNode, "UsbTransmitExp", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(UsbTransmitExpNode);

                // The Huddle sections from here on repeat the same pattern. A failing child in any
                // of them discards everything built so far, including the earlier completed
                // containers.
                ChannelTemplateNode.SetAttributeValue("_HuddleAuxReceiveCount", _HuddleAuxReceiveCount);
                XElement HuddleAuxReceiveNode = new XElement("HuddleAuxReceive");
                for (i = 0; i < _HuddleAuxReceiveCount; i++) {
                    bResult = HuddleAuxReceive[i].ToXml(ref HuddleAuxReceiveNode, "HuddleAuxReceive", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(HuddleAuxReceiveNode);

                ChannelTemplateNode.SetAttributeValue("_HuddleAuxTransmitCount", _HuddleAuxTransmitCount);
                XElement HuddleAuxTransmitNode = new XElement("HuddleAuxTransmit");
                for (i = 0; i < _HuddleAuxTransmitCount; i++) {
                    bResult = HuddleAuxTransmit[i].ToXml(ref HuddleAuxTransmitNode, "HuddleAuxTransmit", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(HuddleAuxTransmitNode);

                ChannelTemplateNode.SetAttributeValue("_BluetoothReceiveCount", _BluetoothReceiveCount);
                XElement BluetoothReceiveNode = new XElement("BluetoothReceive");
                for (i = 0; i < _BluetoothReceiveCount; i++) {
                    bResult = BluetoothReceive[i].ToXml(ref BluetoothReceiveNode, "BluetoothReceive", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(BluetoothReceiveNode);

                ChannelTemplateNode.SetAttributeValue("_BluetoothTransmitCount", _BluetoothTransmitCount);
                XElement BluetoothTransmitNode = new XElement("BluetoothTransmit");
                for (i = 0; i < _BluetoothTransmitCount; i++) {
                    bResult = BluetoothTransmit[i].ToXml(ref BluetoothTransmitNode, "BluetoothTransmit", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(BluetoothTransmitNode);

                ChannelTemplateNode.SetAttributeValue("_HuddleLineInputCount", _HuddleLineInputCount);
                XElement HuddleLineInputNode = new XElement("HuddleLineInput");
                for (i = 0; i < _HuddleLineInputCount; i++) {
                    bResult = HuddleLineInput[i].ToXml(ref HuddleLineInputNode, "HuddleLineInput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(HuddleLineInputNode);

                ChannelTemplateNode.SetAttributeValue("_HuddleMicrophoneCount", _HuddleMicrophoneCount);
                XElement HuddleMicrophoneNode = new XElement("HuddleMicrophone");
                for (i = 0; i < _HuddleMicrophoneCount; i++) {
                    bResult = HuddleMicrophone[i].ToXml(ref HuddleMicrophoneNode, "HuddleMicrophone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(HuddleMicrophoneNode);

                ChannelTemplateNode.SetAttributeValue("_HuddleOutputCount", _HuddleOutputCount);
                XElement HuddleOutputNode = new XElement("HuddleOutput");
                for (i = 0; i < _HuddleOutputCount; i++) {
                    bResult = HuddleOutput[i].ToXml(ref HuddleOutputNode, "HuddleOutput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(HuddleOutputNode);

                ChannelTemplateNode.SetAttributeValue("_HuddleProcBlockCount", _HuddleProcBlockCount);
                XElement HuddleProcBlockNode = new XElement("HuddleProcBlock");
                for (i = 0; i < _HuddleProcBlockCount; i++) {
                    bResult = HuddleProcBlock[i].ToXml(ref HuddleProcBlockNode, "HuddleProcBlock", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(HuddleProcBlockNode);

                ChannelTemplateNode.SetAttributeValue("_HuddleSpeakerOutputCount", _HuddleSpeakerOutputCount);
                XElement HuddleSpeakerOutputNode = new XElement("HuddleSpeakerOutput");
                for (i = 0; i < _HuddleSpeakerOutputCount; i++) {
                    bResult = HuddleSpeakerOutput[i].ToXml(ref HuddleSpeakerOutputNode, "HuddleSpeakerOutput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(HuddleSpeakerOutputNode);

                ChannelTemplateNode.SetAttributeValue("_StandardMicrophoneCount", _StandardMicrophoneCount);
                XElement StandardMicrophoneNode = new XElement("StandardMicrophone");
                for (i = 0; i < _StandardMicrophoneCount; i++) {
                    bResult = StandardMicrophone[i].ToXml(ref StandardMicrophoneNode, "StandardMicrophone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(StandardMicrophoneNode);

                // The CT, CTH and CT2 sections each emit their own beam-forming-microphone and
                // speaker-output containers, even when their counts are zero.
                ChannelTemplateNode.SetAttributeValue("_CTBeamFormingMicrophoneCount", _CTBeamFormingMicrophoneCount);
                XElement CTBeamFormingMicrophoneNode = new XElement("CTBeamFormingMicrophone");
                for (i = 0; i < _CTBeamFormingMicrophoneCount; i++) {
                    bResult = CTBeamFormingMicrophone[i].ToXml(ref CTBeamFormingMicrophoneNode, "CTBeamFormingMicrophone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(CTBeamFormingMicrophoneNode);

                ChannelTemplateNode.SetAttributeValue("_CTSpeakerOutputCount", _CTSpeakerOutputCount);
                XElement CTSpeakerOutputNode = new XElement("CTSpeakerOutput");
                for (i = 0; i < _CTSpeakerOutputCount; i++) {
                    bResult = CTSpeakerOutput[i].ToXml(ref CTSpeakerOutputNode, "CTSpeakerOutput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(CTSpeakerOutputNode);

                ChannelTemplateNode.SetAttributeValue("_CTHBeamFormingMicrophoneCount", _CTHBeamFormingMicrophoneCount);
                XElement CTHBeamFormingMicrophoneNode = new XElement("CTHBeamFormingMicrophone");
                for (i = 0; i < _CTHBeamFormingMicrophoneCount; i++) {
                    bResult = CTHBeamFormingMicrophone[i].ToXml(ref CTHBeamFormingMicrophoneNode, "CTHBeamFormingMicrophone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(CTHBeamFormingMicrophoneNode);

                ChannelTemplateNode.SetAttributeValue("_CTHSpeakerOutputCount", _CTHSpeakerOutputCount);
                XElement CTHSpeakerOutputNode = new XElement("CTHSpeakerOutput");
                for (i = 0; i < _CTHSpeakerOutputCount; i++) {
                    bResult = CTHSpeakerOutput[i].ToXml(ref CTHSpeakerOutputNode, "CTHSpeakerOutput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(CTHSpeakerOutputNode);

                ChannelTemplateNode.SetAttributeValue("_CT2BeamFormingMicrophoneCount", _CT2BeamFormingMicrophoneCount);
                XElement CT2BeamFormingMicrophoneNode = new XElement("CT2BeamFormingMicrophone");
                for (i = 0; i < _CT2BeamFormingMicrophoneCount; i++) {
                    bResult = CT2BeamFormingMicrophone[i].ToXml(ref CT2BeamFormingMicrophoneNode, "CT2BeamFormingMicrophone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(CT2BeamFormingMicrophoneNode);

                ChannelTemplateNode.SetAttributeValue("_CT2SpeakerOutputCount", _CT2SpeakerOutputCount);
                XElement CT2SpeakerOutputNode = new XElement("CT2SpeakerOutput");
                for (i = 0; i < _CT2SpeakerOutputCount; i++) {
                    bResult = CT2SpeakerOutput[i].ToXml(ref CT2SpeakerOutputNode, "CT2SpeakerOutput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(CT2SpeakerOutputNode);

                // VoiceLift children follow the same rule: a null array with a nonzero count
                // throws, and the catch reports that as false.
                ChannelTemplateNode.SetAttributeValue("_VoiceLiftCount", _VoiceLiftCount);
                XElement VoiceLiftNode = new XElement("VoiceLift");
                for (i = 0; i < _VoiceLiftCount; i++) {
                    bResult = VoiceLift[i].ToXml(ref VoiceLiftNode, "VoiceLift", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(VoiceLiftNode);

                // The two Dialog360 sections are the last known collections. Their containers come
                // after every other container and before the preserved unknown elements.
                ChannelTemplateNode.SetAttributeValue("_Dialog360MicrophoneCount", _Dialog360MicrophoneCount);
                XElement Dialog360MicrophoneNode = new XElement("Dialog360Microphone");
                for (i = 0; i < _Dialog360MicrophoneCount; i++) {
                    bResult = Dialog360Microphone[i].ToXml(ref Dialog360MicrophoneNode, "Dialog360Microphone", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(Dialog360MicrophoneNode);

                ChannelTemplateNode.SetAttributeValue("_Dialog360SpeakerOutputCount", _Dialog360SpeakerOutputCount);
                XElement Dialog360SpeakerOutputNode = new XElement("Dialog360SpeakerOutput");
                for (i = 0; i < _Dialog360SpeakerOutputCount; i++) {
                    bResult = Dialog360SpeakerOutput[i].ToXml(ref Dialog360SpeakerOutputNode, "Dialog360SpeakerOutput", i);
                    if (bResult == false)
                        return bResult;
                }
                ChannelTemplateNode.Add(Dialog360SpeakerOutputNode);

                // Preserved unknown elements are appended after all known containers. LINQ to XML
                // clones an element that already has a parent; an element without a parent is
                // attached directly and from then on belongs to this new template element.
                foreach(XElement node in _UnknownNodes) {
                    ChannelTemplateNode.Add(node);
                }

                // This is the only step that changes rootNode, and it runs only when every section
                // has succeeded. The ref parameter lets a callee replace the caller's variable,
                // but this method only adds to the element and never reassigns it. A null rootNode
                // throws here, after all the work, and yields false.
                rootNode.Add(ChannelTemplateNode);
            }
            catch {
                // Every exception becomes a plain false with no detail. That covers a null
                // _ChannelTemplate, a null collection, a count larger than its array, a null root,
                // or an exception thrown by any child.
                bResult = false;
            }

            // The result is true only when every child ToXml returned true and no exception
            // occurred. In that case, exactly one new element has been added to rootNode.
            return bResult;
        }
    }
}
