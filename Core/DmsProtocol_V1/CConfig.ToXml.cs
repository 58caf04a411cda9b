/*
 * Serializes a configuration object into LINQ to XML by building one element for it and appending
 * that element to a caller-supplied parent. Identity values and any retained unknown attributes
 * are written as attributes. Each collection becomes a named child element, and each of its items
 * serializes itself through its own ToXml, given that child element, the collection's name and its
 * position. Most collections are bounded by a separate count field that is also recorded as an
 * attribute; a few run to their array length with no count, some are found by reflection through
 * DmsChannelArrays, and channel flow-view places come from KernelManager. Retained unknown child
 * elements go last, and the parent receives the finished element only when every step has
 * succeeded.
 */
namespace DmsProtocol_V1
{
    public partial class CConfig : System.ComponentModel.INotifyPropertyChanged, IRRoomRObj
    {
        /// <summary>
        /// Returns true when the whole element was built and added to rootNode. Returns false when
        /// an item reported failure or any exception was thrown, and in both failure cases rootNode
        /// receives nothing, because the only change to it is the final Add. rootNode is taken by
        /// ref but is only added to, never replaced. index becomes the XmlArrayIndex attribute, so
        /// a parent collection can record this object's position.
        /// </summary>
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            // Starts true so that a run passing every step returns true; each child call
            // overwrites it, and the first false is returned at once.
            bool success = true;
            // The try covers every step, including the indexers, casts and reflection below, so an
            // out-of-range index or a null reference reaches the caller as a false return rather
            // than as an exception.
            try
            {
                // Element name example: name "" gives "Config", and name "Design" gives
                // "Design_Config". A null name is not equal to "", and concatenating null yields
                // "", so a null name gives "_Config".
                System.Xml.Linq.XElement node = new System.Xml.Linq.XElement(name == "" ? "Config" : name + "_Config");
                // The uint index is written as decimal text; index 2 gives XmlArrayIndex="2".
                node.SetAttributeValue("XmlArrayIndex", index);
                // SetAttributeValue with a null value removes the attribute or adds none, so a
                // null Name leaves no Name attribute rather than an empty one.
                node.SetAttributeValue("Name", _Config.Name);
                node.SetAttributeValue("ID", _Config.ID);
                // A bool is written as lower-case "true" or "false", because LINQ to XML formats
                // values through XmlConvert.
                node.SetAttributeValue("IsActive", _Config.IsActive);
                // Attributes held in _UnknownAttributes are written back, so a value this class
                // does not model is carried through a save. SetAttributeValue replaces an
                // attribute of the same name. An unknown attribute called Name, ID or IsActive
                // therefore overrides the value just set, while any count attribute set further
                // down overrides an unknown attribute of the same name.
                foreach (System.Xml.Linq.XAttribute attr in _UnknownAttributes)
                {
                    node.SetAttributeValue(attr.Name, attr.Value);
                }
                // Each count attribute is set before its items and governs the loop instead of the
                // array length. With _InputsCount = 3 the output carries _InputsCount="3" and an
                // Inputs element holding items 0, 1 and 2. The count must not exceed the array
                // length, since a larger count throws inside the loop and the catch turns that
                // into false. Array entries past the count are not written.
                node.SetAttributeValue("_InputsCount", _InputsCount);
                // The container is built detached and is attached to node only after all its items
                // succeed; on a failure the partly filled container is dropped together with node.
                System.Xml.Linq.XElement childNodeInputs = new System.Xml.Linq.XElement("Inputs");
                // A count of 0 still yields an empty Inputs element and _InputsCount="0", so the
                // container is present whether or not there are items.
                for (uint i0 = 0U; i0 < _InputsCount; ++i0)
                {
                    // Each item appends its own element into the container passed by ref, using
                    // the collection name and i0 as its name and index; the uint counter is cast
                    // to int for the array indexer.
                    success = Inputs[(int)i0].ToXml(ref childNodeInputs, "Inputs", i0);
                    // Returning here skips both node.Add and rootNode.Add, so no partly written
                    // configuration reaches the parent.
                    if (!success)
                        return success;
                }
                // Containers are added in the order of these blocks, which fixes the child order
                // of node, with Inputs first and the modeled collections ahead of the reflected
                // arrays, the flow-view entries and the unknown nodes.
                node.Add(childNodeInputs);
                node.SetAttributeValue("_MicrophonesCount", _MicrophonesCount);
                System.Xml.Linq.XElement childNodeMicrophones = new System.Xml.Linq.XElement("Microphones");
                for (uint i0 = 0U; i0 < _MicrophonesCount; ++i0)
                {
                    success = Microphones[(int)i0].ToXml(ref childNodeMicrophones, "Microphones", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeMicrophones);
                // Count attributes are set on node itself, not on their containers, so node's
                // attributes list every count while its children hold the items.
                node.SetAttributeValue("_OutputsCount", _OutputsCount);
                System.Xml.Linq.XElement childNodeOutputs = new System.Xml.Linq.XElement("Outputs");
                for (uint i0 = 0U; i0 < _OutputsCount; ++i0)
                {
                    success = Outputs[(int)i0].ToXml(ref childNodeOutputs, "Outputs", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeOutputs);
                node.SetAttributeValue("_TelcoReceivesCount", _TelcoReceivesCount);
                System.Xml.Linq.XElement childNodeTelcoReceives = new System.Xml.Linq.XElement("TelcoReceives");
                for (uint i0 = 0U; i0 < _TelcoReceivesCount; ++i0)
                {
                    success = TelcoReceives[(int)i0].ToXml(ref childNodeTelcoReceives, "TelcoReceives", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeTelcoReceives);
                node.SetAttributeValue("_TelcoTransmitsCount", _TelcoTransmitsCount);
                System.Xml.Linq.XElement childNodeTelcoTransmits = new System.Xml.Linq.XElement("TelcoTransmits");
                for (uint i0 = 0U; i0 < _TelcoTransmitsCount; ++i0)
                {
                    success = TelcoTransmits[(int)i0].ToXml(ref childNodeTelcoTransmits, "TelcoTransmits", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeTelcoTransmits);
                node.SetAttributeValue("_SkypeTransmitsCount", _SkypeTransmitsCount);
                System.Xml.Linq.XElement childNodeSkypeTransmits = new System.Xml.Linq.XElement("SkypeTransmits");
                for (uint i0 = 0U; i0 < _SkypeTransmitsCount; ++i0)
                {
                    success = SkypeTransmits[(int)i0].ToXml(ref childNodeSkypeTransmits, "SkypeTransmits", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeSkypeTransmits);
                node.SetAttributeValue("_VoipTransmitsCount", _VoipTransmitsCount);
                System.Xml.Linq.XElement childNodeVoipTransmits = new System.Xml.Linq.XElement("VoipTransmits");
                for (uint i0 = 0U; i0 < _VoipTransmitsCount; ++i0)
                {
                    success = VoipTransmits[(int)i0].ToXml(ref childNodeVoipTransmits, "VoipTransmits", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeVoipTransmits);
                node.SetAttributeValue("_UsbTransmitsCount", _UsbTransmitsCount);
                System.Xml.Linq.XElement childNodeUsbTransmits = new System.Xml.Linq.XElement("UsbTransmits");
                for (uint i0 = 0U; i0 < _UsbTransmitsCount; ++i0)
                {
                    // The array read here is TUsbTransmits, yet the container, the item name and
                    // the count attribute all use UsbTransmits, so for this collection the XML
                    // names differ from the property name.
                    success = TUsbTransmits[(int)i0].ToXml(ref childNodeUsbTransmits, "UsbTransmits", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeUsbTransmits);
                node.SetAttributeValue("_ProcBlocksCount", _ProcBlocksCount);
                System.Xml.Linq.XElement childNodeProcBlocks = new System.Xml.Linq.XElement("ProcBlocks");
                for (uint i0 = 0U; i0 < _ProcBlocksCount; ++i0)
                {
                    success = ProcBlocks[(int)i0].ToXml(ref childNodeProcBlocks, "ProcBlocks", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeProcBlocks);
                node.SetAttributeValue("_FadersCount", _FadersCount);
                System.Xml.Linq.XElement childNodeFaders = new System.Xml.Linq.XElement("Faders");
                for (uint i0 = 0U; i0 < _FadersCount; ++i0)
                {
                    success = Faders[(int)i0].ToXml(ref childNodeFaders, "Faders", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeFaders);
                node.SetAttributeValue("_UsbReceivesCount", _UsbReceivesCount);
                System.Xml.Linq.XElement childNodeUsbReceives = new System.Xml.Linq.XElement("UsbReceives");
                for (uint i0 = 0U; i0 < _UsbReceivesCount; ++i0)
                {
                    // TUsbReceives is likewise written under the UsbReceives name and bounded by
                    // _UsbReceivesCount.
                    success = TUsbReceives[(int)i0].ToXml(ref childNodeUsbReceives, "UsbReceives", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeUsbReceives);
                // From here through FVLines the collections have no count field: each loop runs to
                // the array length and no count attribute is written, so a reader must size these
                // collections by their number of child items. A null array throws at Length, and
                // the method returns false.
                System.Xml.Linq.XElement childNodeGatingGroups = new System.Xml.Linq.XElement("GatingGroups");
                for (uint i0 = 0U; i0 < GatingGroups.Length; ++i0)
                {
                    // Example: a GatingGroups array of length 2 yields a GatingGroups element
                    // holding items indexed 0 and 1, and an empty array yields an empty element.
                    success = GatingGroups[(int)i0].ToXml(ref childNodeGatingGroups, "GatingGroups", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeGatingGroups);
                // The cameras allocated into the configuration, with their presets and truth cells, as the gating groups.
                System.Xml.Linq.XElement childNodeCamera = new System.Xml.Linq.XElement("Camera");
                for (uint i0 = 0U; i0 < Camera.Length; ++i0)
                {
                    success = Camera[(int)i0].ToXml(ref childNodeCamera, "Camera", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCamera);
                // The signal generators placed on the flow view, as the cameras.
                System.Xml.Linq.XElement childNodeSignalGenerators = new System.Xml.Linq.XElement("SignalGenerators");
                for (uint i0 = 0U; i0 < SignalGenerators.Length; ++i0)
                {
                    success = SignalGenerators[(int)i0].ToXml(ref childNodeSignalGenerators, "SignalGenerators", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeSignalGenerators);
                // The routing groups of the flow view, as the gating groups.
                System.Xml.Linq.XElement childNodeGroups = new System.Xml.Linq.XElement("Groups");
                for (uint i0 = 0U; i0 < Groups.Length; ++i0)
                {
                    success = Groups[(int)i0].ToXml(ref childNodeGroups, "Groups", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeGroups);
                // The boundary boxes of the flow view, as the groups.
                System.Xml.Linq.XElement childNodeComponentBoxes = new System.Xml.Linq.XElement("ComponentBoxes");
                for (uint i0 = 0U; i0 < ComponentBoxes.Length; ++i0)
                {
                    success = ComponentBoxes[(int)i0].ToXml(ref childNodeComponentBoxes, "ComponentBoxes", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeComponentBoxes);
                // The custom references of the flow view, as the boxes.
                System.Xml.Linq.XElement childNodeVirturalReferences = new System.Xml.Linq.XElement("VirturalReferences");
                for (uint i0 = 0U; i0 < VirturalReferences.Length; ++i0)
                {
                    success = VirturalReferences[(int)i0].ToXml(ref childNodeVirturalReferences, "VirturalReferences", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeVirturalReferences);
                // The lines of the flow view's routes with their elbows, as the references.
                System.Xml.Linq.XElement childNodeFVLines = new System.Xml.Linq.XElement("FVLines");
                for (uint i0 = 0U; i0 < FVLines.Length; ++i0)
                {
                    success = FVLines[(int)i0].ToXml(ref childNodeFVLines, "FVLines", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeFVLines);
                // Counted collections resume here. SkypeReceives is written after the flow-view
                // collections, so the child order follows the order of these blocks rather than
                // any grouping by kind.
                node.SetAttributeValue("_SkypeReceivesCount", _SkypeReceivesCount);
                System.Xml.Linq.XElement childNodeSkypeReceives = new System.Xml.Linq.XElement("SkypeReceives");
                for (uint i0 = 0U; i0 < _SkypeReceivesCount; ++i0)
                {
                    success = SkypeReceives[(int)i0].ToXml(ref childNodeSkypeReceives, "SkypeReceives", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeSkypeReceives);
                node.SetAttributeValue("_VoipReceivesCount", _VoipReceivesCount);
                System.Xml.Linq.XElement childNodeVoipReceives = new System.Xml.Linq.XElement("VoipReceives");
                for (uint i0 = 0U; i0 < _VoipReceivesCount; ++i0)
                {
                    success = VoipReceives[(int)i0].ToXml(ref childNodeVoipReceives, "VoipReceives", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeVoipReceives);
                node.SetAttributeValue("_SpeakerOutputCount", _SpeakerOutputCount);
                System.Xml.Linq.XElement childNodeSpeakerOutput = new System.Xml.Linq.XElement("SpeakerOutput");
                for (uint i0 = 0U; i0 < _SpeakerOutputCount; ++i0)
                {
                    success = SpeakerOutput[(int)i0].ToXml(ref childNodeSpeakerOutput, "SpeakerOutput", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeSpeakerOutput);
                node.SetAttributeValue("_BeamFormingMicrophonesCount", _BeamFormingMicrophonesCount);
                System.Xml.Linq.XElement childNodeBeamFormingMicrophones = new System.Xml.Linq.XElement("BeamFormingMicrophones");
                for (uint i0 = 0U; i0 < _BeamFormingMicrophonesCount; ++i0)
                {
                    success = BeamFormingMicrophones[(int)i0].ToXml(ref childNodeBeamFormingMicrophones, "BeamFormingMicrophones", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeBeamFormingMicrophones);
                // GatingGroupPropsObjs is bounded by its own count and records a count attribute,
                // unlike GatingGroups above, which runs to its array length; the two collections
                // are sized independently.
                node.SetAttributeValue("_GatingGroupPropsObjsCount", _GatingGroupPropsObjsCount);
                System.Xml.Linq.XElement childNodeGatingGroupPropsObjs = new System.Xml.Linq.XElement("GatingGroupPropsObjs");
                for (uint i0 = 0U; i0 < _GatingGroupPropsObjsCount; ++i0)
                {
                    success = GatingGroupPropsObjs[(int)i0].ToXml(ref childNodeGatingGroupPropsObjs, "GatingGroupPropsObjs", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeGatingGroupPropsObjs);
                node.SetAttributeValue("_CrosspointsCount", _CrosspointsCount);
                System.Xml.Linq.XElement childNodeCrosspoints = new System.Xml.Linq.XElement("Crosspoints");
                for (uint i0 = 0U; i0 < _CrosspointsCount; ++i0)
                {
                    success = Crosspoints[(int)i0].ToXml(ref childNodeCrosspoints, "Crosspoints", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCrosspoints);
                node.SetAttributeValue("_BasicMicrophonesCount", _BasicMicrophonesCount);
                System.Xml.Linq.XElement childNodeBasicMicrophones = new System.Xml.Linq.XElement("BasicMicrophones");
                for (uint i0 = 0U; i0 < _BasicMicrophonesCount; ++i0)
                {
                    success = BasicMicrophones[(int)i0].ToXml(ref childNodeBasicMicrophones, "BasicMicrophones", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeBasicMicrophones);
                // LocationID is written straight into node under the name "LocationID" with the
                // default index 0, with no container element around it, and it sits between
                // BasicMicrophones and DanteInput in the child order. A failure here ends the
                // method with false, just as an item failure does.
                success = LocationID.ToXml(ref node, "LocationID");
                if (!success)
                    return success;
                node.SetAttributeValue("_DanteInputCount", _DanteInputCount);
                System.Xml.Linq.XElement childNodeDanteInput = new System.Xml.Linq.XElement("DanteInput");
                for (uint i0 = 0U; i0 < _DanteInputCount; ++i0)
                {
                    success = DanteInput[(int)i0].ToXml(ref childNodeDanteInput, "DanteInput", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeDanteInput);
                node.SetAttributeValue("_AECRefsCount", _AECRefsCount);
                System.Xml.Linq.XElement childNodeAECRefs = new System.Xml.Linq.XElement("AECRefs");
                for (uint i0 = 0U; i0 < _AECRefsCount; ++i0)
                {
                    success = AECRefs[(int)i0].ToXml(ref childNodeAECRefs, "AECRefs", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeAECRefs);
                node.SetAttributeValue("_EventActionsCount", _EventActionsCount);
                System.Xml.Linq.XElement childNodeEventActions = new System.Xml.Linq.XElement("EventActions");
                for (uint i0 = 0U; i0 < _EventActionsCount; ++i0)
                {
                    success = EventActions[(int)i0].ToXml(ref childNodeEventActions, "EventActions", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeEventActions);
                node.SetAttributeValue("_OutputGRsCount", _OutputGRsCount);
                System.Xml.Linq.XElement childNodeOutputGRs = new System.Xml.Linq.XElement("OutputGRs");
                for (uint i0 = 0U; i0 < _OutputGRsCount; ++i0)
                {
                    success = OutputGRs[(int)i0].ToXml(ref childNodeOutputGRs, "OutputGRs", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeOutputGRs);
                node.SetAttributeValue("_ConvergeMatrixEventsCount", _ConvergeMatrixEventsCount);
                System.Xml.Linq.XElement childNodeConvergeMatrixEvents = new System.Xml.Linq.XElement("ConvergeMatrixEvents");
                for (uint i0 = 0U; i0 < _ConvergeMatrixEventsCount; ++i0)
                {
                    success = ConvergeMatrixEvents[(int)i0].ToXml(ref childNodeConvergeMatrixEvents, "ConvergeMatrixEvents", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeConvergeMatrixEvents);
                node.SetAttributeValue("_DanteOutputCount", _DanteOutputCount);
                System.Xml.Linq.XElement childNodeDanteOutput = new System.Xml.Linq.XElement("DanteOutput");
                for (uint i0 = 0U; i0 < _DanteOutputCount; ++i0)
                {
                    success = DanteOutput[(int)i0].ToXml(ref childNodeDanteOutput, "DanteOutput", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeDanteOutput);
                node.SetAttributeValue("_StandardMicrophoneCount", _StandardMicrophoneCount);
                System.Xml.Linq.XElement childNodeStandardMicrophone = new System.Xml.Linq.XElement("StandardMicrophone");
                for (uint i0 = 0U; i0 < _StandardMicrophoneCount; ++i0)
                {
                    success = StandardMicrophone[(int)i0].ToXml(ref childNodeStandardMicrophone, "StandardMicrophone", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeStandardMicrophone);
                node.SetAttributeValue("_OutputRefCustomPropsArrayCount", _OutputRefCustomPropsArrayCount);
                System.Xml.Linq.XElement childNodeOutputRefCustomPropsArray = new System.Xml.Linq.XElement("OutputRefCustomPropsArray");
                for (uint i0 = 0U; i0 < _OutputRefCustomPropsArrayCount; ++i0)
                {
                    success = OutputRefCustomPropsArray[(int)i0].ToXml(ref childNodeOutputRefCustomPropsArray, "OutputRefCustomPropsArray", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeOutputRefCustomPropsArray);
                node.SetAttributeValue("_OutputRefPropsArrayCount", _OutputRefPropsArrayCount);
                System.Xml.Linq.XElement childNodeOutputRefPropsArray = new System.Xml.Linq.XElement("OutputRefPropsArray");
                for (uint i0 = 0U; i0 < _OutputRefPropsArrayCount; ++i0)
                {
                    success = OutputRefPropsArray[(int)i0].ToXml(ref childNodeOutputRefPropsArray, "OutputRefPropsArray", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeOutputRefPropsArray);
                node.SetAttributeValue("_DialogMicrophonesCount", _DialogMicrophonesCount);
                System.Xml.Linq.XElement childNodeDialogMicrophones = new System.Xml.Linq.XElement("DialogMicrophones");
                for (uint i0 = 0U; i0 < _DialogMicrophonesCount; ++i0)
                {
                    success = DialogMicrophones[(int)i0].ToXml(ref childNodeDialogMicrophones, "DialogMicrophones", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeDialogMicrophones);
                node.SetAttributeValue("_UsbReceiveExpsCount", _UsbReceiveExpsCount);
                System.Xml.Linq.XElement childNodeUsbReceiveExps = new System.Xml.Linq.XElement("UsbReceiveExps");
                for (uint i0 = 0U; i0 < _UsbReceiveExpsCount; ++i0)
                {
                    success = UsbReceiveExps[(int)i0].ToXml(ref childNodeUsbReceiveExps, "UsbReceiveExps", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeUsbReceiveExps);
                node.SetAttributeValue("_UsbTransmitExpsCount", _UsbTransmitExpsCount);
                System.Xml.Linq.XElement childNodeUsbTransmitExps = new System.Xml.Linq.XElement("UsbTransmitExps");
                for (uint i0 = 0U; i0 < _UsbTransmitExpsCount; ++i0)
                {
                    success = UsbTransmitExps[(int)i0].ToXml(ref childNodeUsbTransmitExps, "UsbTransmitExps", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeUsbTransmitExps);
                node.SetAttributeValue("_HuddleAuxReceivesCount", _HuddleAuxReceivesCount);
                System.Xml.Linq.XElement childNodeHuddleAuxReceives = new System.Xml.Linq.XElement("HuddleAuxReceives");
                for (uint i0 = 0U; i0 < _HuddleAuxReceivesCount; ++i0)
                {
                    success = HuddleAuxReceives[(int)i0].ToXml(ref childNodeHuddleAuxReceives, "HuddleAuxReceives", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeHuddleAuxReceives);
                node.SetAttributeValue("_HuddleAuxTransmitsCount", _HuddleAuxTransmitsCount);
                System.Xml.Linq.XElement childNodeHuddleAuxTransmits = new System.Xml.Linq.XElement("HuddleAuxTransmits");
                for (uint i0 = 0U; i0 < _HuddleAuxTransmitsCount; ++i0)
                {
                    success = HuddleAuxTransmits[(int)i0].ToXml(ref childNodeHuddleAuxTransmits, "HuddleAuxTransmits", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeHuddleAuxTransmits);
                node.SetAttributeValue("_HuddleMicrophonesCount", _HuddleMicrophonesCount);
                System.Xml.Linq.XElement childNodeHuddleMicrophones = new System.Xml.Linq.XElement("HuddleMicrophones");
                for (uint i0 = 0U; i0 < _HuddleMicrophonesCount; ++i0)
                {
                    success = HuddleMicrophones[(int)i0].ToXml(ref childNodeHuddleMicrophones, "HuddleMicrophones", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeHuddleMicrophones);
                node.SetAttributeValue("_HuddleOutputsCount", _HuddleOutputsCount);
                System.Xml.Linq.XElement childNodeHuddleOutputs = new System.Xml.Linq.XElement("HuddleOutputs");
                for (uint i0 = 0U; i0 < _HuddleOutputsCount; ++i0)
                {
                    success = HuddleOutputs[(int)i0].ToXml(ref childNodeHuddleOutputs, "HuddleOutputs", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeHuddleOutputs);
                node.SetAttributeValue("_HuddleLineInputsCount", _HuddleLineInputsCount);
                System.Xml.Linq.XElement childNodeHuddleLineInputs = new System.Xml.Linq.XElement("HuddleLineInputs");
                for (uint i0 = 0U; i0 < _HuddleLineInputsCount; ++i0)
                {
                    success = HuddleLineInputs[(int)i0].ToXml(ref childNodeHuddleLineInputs, "HuddleLineInputs", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeHuddleLineInputs);
                node.SetAttributeValue("_HuddleSpeakerOutputsCount", _HuddleSpeakerOutputsCount);
                System.Xml.Linq.XElement childNodeHuddleSpeakerOutputs = new System.Xml.Linq.XElement("HuddleSpeakerOutputs");
                for (uint i0 = 0U; i0 < _HuddleSpeakerOutputsCount; ++i0)
                {
                    success = HuddleSpeakerOutputs[(int)i0].ToXml(ref childNodeHuddleSpeakerOutputs, "HuddleSpeakerOutputs", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeHuddleSpeakerOutputs);
                node.SetAttributeValue("_BluetoothReceivesCount", _BluetoothReceivesCount);
                System.Xml.Linq.XElement childNodeBluetoothReceives = new System.Xml.Linq.XElement("BluetoothReceives");
                for (uint i0 = 0U; i0 < _BluetoothReceivesCount; ++i0)
                {
                    // TBluetoothReceives is written under the BluetoothReceives name, the same
                    // renaming as for the USB collections.
                    success = TBluetoothReceives[(int)i0].ToXml(ref childNodeBluetoothReceives, "BluetoothReceives", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeBluetoothReceives);
                node.SetAttributeValue("_BluetoothTransmitsCount", _BluetoothTransmitsCount);
                System.Xml.Linq.XElement childNodeBluetoothTransmits = new System.Xml.Linq.XElement("BluetoothTransmits");
                for (uint i0 = 0U; i0 < _BluetoothTransmitsCount; ++i0)
                {
                    // TBluetoothTransmits likewise appears in the output as BluetoothTransmits.
                    success = TBluetoothTransmits[(int)i0].ToXml(ref childNodeBluetoothTransmits, "BluetoothTransmits", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeBluetoothTransmits);
                node.SetAttributeValue("_HuddleProcBlocksCount", _HuddleProcBlocksCount);
                System.Xml.Linq.XElement childNodeHuddleProcBlocks = new System.Xml.Linq.XElement("HuddleProcBlocks");
                for (uint i0 = 0U; i0 < _HuddleProcBlocksCount; ++i0)
                {
                    success = HuddleProcBlocks[(int)i0].ToXml(ref childNodeHuddleProcBlocks, "HuddleProcBlocks", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeHuddleProcBlocks);
                node.SetAttributeValue("_CTBeamformingMicrophonesCount", _CTBeamformingMicrophonesCount);
                System.Xml.Linq.XElement childNodeCTBeamformingMicrophones = new System.Xml.Linq.XElement("CTBeamformingMicrophones");
                for (uint i0 = 0U; i0 < _CTBeamformingMicrophonesCount; ++i0)
                {
                    success = CTBeamformingMicrophones[(int)i0].ToXml(ref childNodeCTBeamformingMicrophones, "CTBeamformingMicrophones", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCTBeamformingMicrophones);
                node.SetAttributeValue("_MixerBlockCount", _MixerBlockCount);
                System.Xml.Linq.XElement childNodeMixerBlock = new System.Xml.Linq.XElement("MixerBlock");
                for (uint i0 = 0U; i0 < _MixerBlockCount; ++i0)
                {
                    success = MixerBlock[(int)i0].ToXml(ref childNodeMixerBlock, "MixerBlock", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeMixerBlock);
                node.SetAttributeValue("_CTSpeakerOutputCount", _CTSpeakerOutputCount);
                System.Xml.Linq.XElement childNodeCTSpeakerOutput = new System.Xml.Linq.XElement("CTSpeakerOutput");
                for (uint i0 = 0U; i0 < _CTSpeakerOutputCount; ++i0)
                {
                    success = CTSpeakerOutput[(int)i0].ToXml(ref childNodeCTSpeakerOutput, "CTSpeakerOutput", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCTSpeakerOutput);
                node.SetAttributeValue("_MixerBlockGroupCount", _MixerBlockGroupCount);
                System.Xml.Linq.XElement childNodeMixerBlockGroup = new System.Xml.Linq.XElement("MixerBlockGroup");
                for (uint i0 = 0U; i0 < _MixerBlockGroupCount; ++i0)
                {
                    success = MixerBlockGroup[(int)i0].ToXml(ref childNodeMixerBlockGroup, "MixerBlockGroup", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeMixerBlockGroup);
                node.SetAttributeValue("_CTHBeamformingMicrophonesCount", _CTHBeamformingMicrophonesCount);
                System.Xml.Linq.XElement childNodeCTHBeamformingMicrophones = new System.Xml.Linq.XElement("CTHBeamformingMicrophones");
                for (uint i0 = 0U; i0 < _CTHBeamformingMicrophonesCount; ++i0)
                {
                    success = CTHBeamformingMicrophones[(int)i0].ToXml(ref childNodeCTHBeamformingMicrophones, "CTHBeamformingMicrophones", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCTHBeamformingMicrophones);
                node.SetAttributeValue("_CTHSpeakerOutputCount", _CTHSpeakerOutputCount);
                System.Xml.Linq.XElement childNodeCTHSpeakerOutput = new System.Xml.Linq.XElement("CTHSpeakerOutput");
                for (uint i0 = 0U; i0 < _CTHSpeakerOutputCount; ++i0)
                {
                    success = CTHSpeakerOutput[(int)i0].ToXml(ref childNodeCTHSpeakerOutput, "CTHSpeakerOutput", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCTHSpeakerOutput);
                node.SetAttributeValue("_CT2BeamFormingMicrophoneCount", _CT2BeamFormingMicrophoneCount);
                System.Xml.Linq.XElement childNodeCT2BeamFormingMicrophone = new System.Xml.Linq.XElement("CT2BeamFormingMicrophone");
                for (uint i0 = 0U; i0 < _CT2BeamFormingMicrophoneCount; ++i0)
                {
                    success = CT2BeamFormingMicrophone[(int)i0].ToXml(ref childNodeCT2BeamFormingMicrophone, "CT2BeamFormingMicrophone", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCT2BeamFormingMicrophone);
                node.SetAttributeValue("_CT2SpeakerOutputCount", _CT2SpeakerOutputCount);
                System.Xml.Linq.XElement childNodeCT2SpeakerOutput = new System.Xml.Linq.XElement("CT2SpeakerOutput");
                for (uint i0 = 0U; i0 < _CT2SpeakerOutputCount; ++i0)
                {
                    success = CT2SpeakerOutput[(int)i0].ToXml(ref childNodeCT2SpeakerOutput, "CT2SpeakerOutput", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCT2SpeakerOutput);
                node.SetAttributeValue("_VoiceLiftsCount", _VoiceLiftsCount);
                System.Xml.Linq.XElement childNodeVoiceLifts = new System.Xml.Linq.XElement("VoiceLifts");
                for (uint i0 = 0U; i0 < _VoiceLiftsCount; ++i0)
                {
                    success = VoiceLifts[(int)i0].ToXml(ref childNodeVoiceLifts, "VoiceLifts", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeVoiceLifts);
                // TruthConfig follows the same count-bounded pattern; with _TruthConfigCount = 1
                // only TruthConfig[0] is written, even if the array holds more entries.
                node.SetAttributeValue("_TruthConfigCount", _TruthConfigCount);
                System.Xml.Linq.XElement childNodeTruthConfig = new System.Xml.Linq.XElement("TruthConfig");
                for (uint i0 = 0U; i0 < _TruthConfigCount; ++i0)
                {
                    success = TruthConfig[(int)i0].ToXml(ref childNodeTruthConfig, "TruthConfig", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeTruthConfig);
                node.SetAttributeValue("_Dialog360MicrophoneCount", _Dialog360MicrophoneCount);
                System.Xml.Linq.XElement childNodeDialog360Microphone = new System.Xml.Linq.XElement("Dialog360Microphone");
                for (uint i0 = 0U; i0 < _Dialog360MicrophoneCount; ++i0)
                {
                    success = Dialog360Microphone[(int)i0].ToXml(ref childNodeDialog360Microphone, "Dialog360Microphone", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeDialog360Microphone);
                node.SetAttributeValue("_Dialog360SpeakerOutputCount", _Dialog360SpeakerOutputCount);
                System.Xml.Linq.XElement childNodeDialog360SpeakerOutput = new System.Xml.Linq.XElement("Dialog360SpeakerOutput");
                for (uint i0 = 0U; i0 < _Dialog360SpeakerOutputCount; ++i0)
                {
                    success = Dialog360SpeakerOutput[(int)i0].ToXml(ref childNodeDialog360SpeakerOutput, "Dialog360SpeakerOutput", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeDialog360SpeakerOutput);
                // CameraPreset carries a count attribute, whereas Camera above has none; the two
                // are separate collections written far apart in the child order.
                node.SetAttributeValue("_CameraPresetCount", _CameraPresetCount);
                System.Xml.Linq.XElement childNodeCameraPreset = new System.Xml.Linq.XElement("CameraPreset");
                for (uint i0 = 0U; i0 < _CameraPresetCount; ++i0)
                {
                    success = CameraPreset[(int)i0].ToXml(ref childNodeCameraPreset, "CameraPreset", i0);
                    if (!success)
                        return success;
                }
                node.Add(childNodeCameraPreset);
                // Each pair in DmsChannelArrays maps an element name (Key) to the name of a
                // property of this object (Value), and the property is found by reflection, so
                // these arrays need no block of their own. No count attribute is written for them,
                // and they appear in the order DmsChannelArrays enumerates.
                foreach (KeyValuePair<string, string> arrayName in DmsChannelArrays)
                {
                    System.Xml.Linq.XElement childNodeDms = new System.Xml.Linq.XElement(arrayName.Key);
                    // GetProperty returns null when no public property has that name, and the cast
                    // fails when the value is not an array; either case throws, so the method
                    // returns false. GetType() gives the runtime type, so properties declared on a
                    // derived class are found as well.
                    Array channels = (Array)GetType().GetProperty(arrayName.Value).GetValue(this);
                    for (uint i0 = 0U; i0 < channels.Length; ++i0)
                    {
                        // Every array element must be a CBaseObject: an element of another type
                        // fails the cast, and a null element throws on the call, both ending in
                        // false. The Key serves as each item's name, as the collection name does
                        // in the blocks above.
                        success = ((CBaseObject)channels.GetValue(i0)).ToXml(ref childNodeDms, arrayName.Key, i0);
                        if (!success)
                            return success;
                    }
                    node.Add(childNodeDms);
                }
                // The flow-view places of the channels whose classes keep none of their own
                // (IChannel.FVDimensions), by device address, so a reopened design stands where
                // it was placed.
                System.Xml.Linq.XElement childNodeFlowViews = new System.Xml.Linq.XElement("ChannelFlowViews");
                // A channel whose FVDimensions array is empty gets no entry. The query runs inside
                // the try, so an exception from KernelManager, or a null FVDimensions, also yields
                // false.
                foreach (IChannel channel in BusinessModels.KernelManager.GetAllChannelsFromConfig(this).Where(c => c is not CBaseObject && c.FVDimensions.Length > 0))
                {
                    System.Xml.Linq.XElement entry = new System.Xml.Linq.XElement("ChannelFlowView");
                    // Each entry holds the channel's LocationID under the name "Channel", followed
                    // by its dimensions indexed from 0; a channel with two dimensions gets the
                    // location, then items 0 and 1.
                    success = channel.LocationID.ToXml(ref entry, "Channel");
                    // Checking success in the loop condition stops at the first dimension that
                    // fails, so later dimensions are not attempted.
                    for (uint i0 = 0U; success && i0 < channel.FVDimensions.Length; ++i0)
                    {
                        success = channel.FVDimensions[i0].ToXml(ref entry, "FVDimensions", i0);
                    }
                    // A failed entry is never added, and the method returns false, so the parent
                    // never receives a configuration with a partial flow-view list.
                    if (!success)
                        return success;
                    childNodeFlowViews.Add(entry);
                }
                // ChannelFlowViews is added even when no channel qualifies, as an empty element.
                node.Add(childNodeFlowViews);
                // Elements held in _UnknownNodes are added after every known child, so within node
                // they always come last.
                foreach (System.Xml.Linq.XElement element in _UnknownNodes)
                {
                    node.Add(element);
                }
                // Adding node to rootNode is the last step, which is why rootNode is unchanged
                // whenever the method returns false.
                rootNode.Add(node);
            }
            catch (System.Exception)
            {
                // Any exception, from an indexer, a cast, reflection or a child's ToXml, becomes a
                // false return. The exception itself is discarded, so the caller learns nothing
                // about which collection failed.
                success = false;
            }
            // Returns true only after rootNode.Add has run, or false from the catch; the early
            // returns above leave from inside the try.
            return success;
        }
    }
}
