/*
 * Reads a channel template from an XML element in two passes. The attribute pass sets the name,
 * description, routable type and one count field per equipment kind. The element pass then matches
 * each child group element to one equipment array, resizes that array to its count when the
 * lengths differ, and loads each item inside by its XmlArrayIndex through that item type's own
 * FromXml. The attribute pass has to finish first, because the array sizes come from the count
 * fields it sets. Unrecognised attributes and elements are collected in _UnknownAttributes and
 * _UnknownNodes, and both lists are emptied at the start of each load. A null root or an
 * out-of-range index is reported through ParseFailedFunc and ends the load with false; when
 * sendNotifications is false, the _SendNotification flag is cleared during the load and one
 * ChannelTemplate change is raised at the end.
 */
namespace DmsProtocol_V1
{
    using System;
    using System.Xml.Linq;
    using System.Linq;
    using System.ComponentModel;

    public partial class CChannelTemplate: IRRoomRObj, INotifyPropertyChanged
    {

        #region Callback Fields

        #endregion Callback Fields
        #region Collapsed Handling for Unknown Elements/Attributes/Nodes

        #endregion Collapsed Handling for Unknown Elements/Attributes/Nodes

        #region Virtual Methods

        /// <summary>
        /// The method returns true only when every item index is in range and every child FromXml
        /// call returns true. The first failure returns false at once, so arrays already resized
        /// and items already loaded keep their new values. isCopy is passed unchanged to each
        /// child, and at this level it only decides whether the Name attribute is applied.
        /// Exceptions from Convert, or from an item with no XmlArrayIndex attribute, are not caught
        /// here. The finally block only sets the notification flag back before they reach the
        /// caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, String name = "", Boolean isCopy = false, bool sendNotifications = true)
        {
            // A null root cannot be read at all. The failure callback receives null as the
            // element, together with this object's runtime type, and nothing on this object
            // changes, not even the two unknown lists.
            if (rootNode == null)
            {
                // ParseFailedFunc is optional. When no handler is set, the caller learns of the
                // failure only from the false return value.
                if(null != ParseFailedFunc)
                    ParseFailedFunc(rootNode, this.GetType());

                return false;
            }


            // retVal starts as true and is overwritten only by child FromXml results. Each false
            // result returns immediately, so when the whole pass completes, the value returned at
            // the end is always true.
            bool retVal = true;

            // Holds the position of the item being loaded. Before each item is range-checked, this
            // is set from that item's own XmlArrayIndex, so an index never carries over from one
            // item or one array to the next.
            uint CurrentElementIndex = 0;

            // Both lists are emptied first so that they describe only the XML of this call.
            // Without this, repeated loads into the same object would keep adding leftovers from
            // earlier documents.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();

            // The flag is cleared before the try block starts. The finally block below sets it
            // back on every exit, including early false returns and exceptions.
            if (!sendNotifications)
                this._SendNotification = false; // We send a notification for the whole ChannelTemplate, so don't need the children to notify

            // The try has no catch. A failed number conversion or a missing attribute inside it
            // reaches the caller as an exception, and only the finally block runs on the way out.
            try
            {



            // Every attribute is handled before any child element. Because the count fields set
            // here decide the array sizes in the element pass, a count attribute takes effect
            // wherever it sits among the attributes.
            foreach (XAttribute valAttribute in rootNode.Attributes())
            {

                switch (valAttribute.Name.LocalName)
                {
                case "Name":
		    {
                        // When isCopy is set, the Name attribute is read but ignored. A template
                        // loaded as a copy keeps its current name, while Description, RoutableType
                        // and the counts are still applied.
                        if(!isCopy)
                        {
                            this.Name = Convert.ToString(valAttribute.Value);
                        }
                        break;
                    }
                case "Description":
		    {
                        // Convert.ToString of a string returns the same text, so an empty
                        // attribute gives an empty description, not null.
                        this.Description = Convert.ToString(valAttribute.Value);
                        break;
                    }
                case "RoutableType":
		    {
                        // RoutableType is parsed as an unsigned 16-bit number. "5" gives 5, while
                        // "-1", "70000" or non-numeric text throws, and the load ends with an
                        // exception rather than a false return.
                        this.RoutableType = Convert.ToUInt16(valAttribute.Value);
                        break;
                    }
                case "_MicrophoneCount":
		    {
                        // Count attributes write the backing fields directly rather than going
                        // through a property. Each value is parsed as an unsigned 32-bit number,
                        // so "3" gives 3 and a negative or non-numeric value throws. If a count is
                        // missing from the XML, the field keeps the value it held before this
                        // call, and the element pass sizes the array from that older value.
                        this._MicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_OutputCount":
		    {
                        // Example: _OutputCount="4" makes the Output group below accept
                        // XmlArrayIndex values 0 to 3.
                        this._OutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_TelcoReceiveCount":
		    {
                        // _TelcoReceiveCount="0" is valid. If a TelcoReceive group follows, the
                        // array becomes empty and every item in that group then fails the range
                        // check.
                        this._TelcoReceiveCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_TelcoTransmitCount":
		    {
                        // The transmit count is a separate field from the receive count above, so
                        // the two directions can hold different numbers of items.
                        this._TelcoTransmitCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_VoipTransmitCount":
		    {
                        this._VoipTransmitCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_UsbTransmitCount":
		    {
                        this._UsbTransmitCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_ProcBlockCount":
		    {
                        // Convert.ToUInt32 accepts spaces around the number, so " 2 " gives 2.
                        this._ProcBlockCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_FaderCount":
		    {
                        this._FaderCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_UsbReceiveCount":
		    {
                        this._UsbReceiveCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_VoipReceiveCount":
		    {
                        this._VoipReceiveCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_SpeakerOutputCount":
		    {
                        this._SpeakerOutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_BeamFormingMicrophoneCount":
		    {
                        // This count sizes the BeamFormingMicrophone array, which holds
                        // CBMA2Microphone objects.
                        this._BeamFormingMicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_DialogMicrophoneCount":
		    {
                        this._DialogMicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_UsbReceiveExpCount":
		    {
                        // The expansion USB counts are fields separate from _UsbReceiveCount and
                        // _UsbTransmitCount, and they size separate arrays.
                        this._UsbReceiveExpCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_UsbTransmitExpCount":
		    {
                        this._UsbTransmitExpCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_HuddleAuxReceiveCount":
		    {
                        // Each huddle count sizes its own array and has no effect on the room
                        // arrays with similar names.
                        this._HuddleAuxReceiveCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_HuddleAuxTransmitCount":
		    {
                        this._HuddleAuxTransmitCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_BluetoothReceiveCount":
		    {
                        this._BluetoothReceiveCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_BluetoothTransmitCount":
		    {
                        this._BluetoothTransmitCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_HuddleLineInputCount":
		    {
                        this._HuddleLineInputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_HuddleMicrophoneCount":
		    {
                        this._HuddleMicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_HuddleOutputCount":
		    {
                        this._HuddleOutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_HuddleProcBlockCount":
		    {
                        this._HuddleProcBlockCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_HuddleSpeakerOutputCount":
		    {
                        this._HuddleSpeakerOutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_StandardMicrophoneCount":
		    {
                        this._StandardMicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_CTBeamFormingMicrophoneCount":
		    {
                        // This count sizes the array of CBMACTMicrophone objects read from the
                        // CTBeamFormingMicrophone group.
                        this._CTBeamFormingMicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_CTSpeakerOutputCount":
		    {
                        this._CTSpeakerOutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_CTHBeamFormingMicrophoneCount":
		    {
                        this._CTHBeamFormingMicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_CTHSpeakerOutputCount":
		    {
                        this._CTHSpeakerOutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_CT2BeamFormingMicrophoneCount":
		    {
                        this._CT2BeamFormingMicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_CT2SpeakerOutputCount":
		    {
                        this._CT2SpeakerOutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_VoiceLiftCount":
		    {
                        this._VoiceLiftCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_Dialog360MicrophoneCount":
		    {
                        this._Dialog360MicrophoneCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "_Dialog360SpeakerOutputCount":
		    {
                        // A count above int.MaxValue parses here without error because the field
                        // is unsigned. It fails only later, when the matching group is handled and
                        // the array is allocated.
                        this._Dialog360SpeakerOutputCount = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                case "XmlArrayIndex":
		    {
                        // An XmlArrayIndex on the template itself is accepted here so it is not
                        // stored as unknown. Every item below overwrites CurrentElementIndex with
                        // its own XmlArrayIndex before using it, so this value plays no part in
                        // indexing within the template.
                        CurrentElementIndex = Convert.ToUInt32(valAttribute.Value);
                        break;
                    }
                default:
			{
	                    // Unrecognised attributes are kept, not dropped, in the order they appear
	                    // on the element.
	                    this._UnknownAttributes.Add(valAttribute);
                        break;
			}
                }
             }

            // Only direct children of the root are visited here. Each recognised child is a group
            // element whose own children are the items of one array.
            foreach (XElement valueElement in rootNode.Nodes())
            {

                switch (valueElement.Name.LocalName)
                {
                // Each group is accepted under two element names: the plain name, and the name
                // repeated with an underscore between. Both lead to the same handling.
                case "Microphone":
                case "Microphone_Microphone":
                    {
                        // The array is rebuilt only when its length differs from the count read
                        // from the attributes, and a rebuilt array starts with every slot null.
                        // Example: with _MicrophoneCount 2 and a current array of length 0, a new
                        // two-slot array is made; with length already 2, the existing array and
                        // its objects are kept and updated in place. The current array must be
                        // non-null, because its Length is read. A count above int.MaxValue does
                        // not fit the int cast, and the allocation ends in OverflowException.
                        if (this.Microphone.Length != this._MicrophoneCount)
                            this.Microphone = new CMicrophone[(int)(this._MicrophoneCount)];

                        // Each child of the group is one array item. Items may come in any order
                        // because each carries its own position, and an index that appears twice
                        // loads into the same slot twice.
                        foreach (XElement tmpElementCMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCMicrophone.Name.LocalName)
                            {
                            case "Microphone":
                            case "Microphone_Microphone":
                                // The position comes from the item's XmlArrayIndex attribute,
                                // which must be present. Without it, FirstOrDefault yields null
                                // and reading Value throws NullReferenceException. A negative or
                                // non-numeric value throws in Convert.ToUInt32.
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                // An index equal to or above the array length stops the whole load
                                // with false. Example: with a two-slot array, indexes 0 and 1 load
                                // and index 2 reports the failure, while any slot loaded before it
                                // keeps its new values.
                                if (!IsArrayIndexInRange(this.Microphone, CurrentElementIndex, rootNode))
                                    return false;
                                // A slot in a freshly rebuilt array is null and gets a new object.
                                // A slot that already holds an object keeps it, so the item's XML
                                // is loaded into the existing instance.
                                if (this.Microphone[ CurrentElementIndex] == null)
                                    this.Microphone[ CurrentElementIndex] = new CMicrophone();

                                // The item loads itself from its own element. The name argument is
                                // passed as empty, while isCopy and sendNotifications are passed
                                // through unchanged, so items follow the same copy and
                                // notification choice as the template.
                                retVal = this.Microphone[ CurrentElementIndex].FromXml(tmpElementCMicrophone, "", isCopy, sendNotifications);
                                // A failing item ends this template's load at once. Groups and
                                // items after it are not read, and the combined ChannelTemplate
                                // notification at the end is not raised.
                                if (!retVal)
                                    return retVal;

                                break;
                            // A child of the group with an unexpected name is not loaded. The
                            // enclosing group element is recorded, not the unexpected child, and
                            // it is added once for each such child, so one group with two stray
                            // children appears twice in _UnknownNodes.
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        // After all of the group's children are visited, the next top-level child
                        // is matched on its own, so groups may appear in any order.
                        break;
                    }
                // Output group, filled with COutput objects. Example: with _OutputCount 4 and an
                // Output array that already has 4 slots, no new array is made, so an item left out
                // of this XML keeps the COutput it held before the call.
                case "Output":
                case "Output_Output":
                    {
                        if (this.Output.Length != this._OutputCount)
                            this.Output = new COutput[(int)(this._OutputCount)];

                        foreach (XElement tmpElementCOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCOutput.Name.LocalName)
                            {
                            case "Output":
                            case "Output_Output":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.Output, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.Output[ CurrentElementIndex] == null)
                                    this.Output[ CurrentElementIndex] = new COutput();

                                retVal = this.Output[ CurrentElementIndex].FromXml(tmpElementCOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // TelcoReceive group, filled with CTelcoReceive objects. With _TelcoReceiveCount
                // 1, only XmlArrayIndex 0 is accepted, and an item with index 1 makes
                // IsArrayIndexInRange fail so the method returns false.
                case "TelcoReceive":
                case "TelcoReceive_TelcoReceive":
                    {
                        if (this.TelcoReceive.Length != this._TelcoReceiveCount)
                            this.TelcoReceive = new CTelcoReceive[(int)(this._TelcoReceiveCount)];

                        foreach (XElement tmpElementCTelcoReceive in valueElement.Nodes())
                        {
                            switch (tmpElementCTelcoReceive.Name.LocalName)
                            {
                            case "TelcoReceive":
                            case "TelcoReceive_TelcoReceive":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCTelcoReceive.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.TelcoReceive, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.TelcoReceive[ CurrentElementIndex] == null)
                                    this.TelcoReceive[ CurrentElementIndex] = new CTelcoReceive();

                                retVal = this.TelcoReceive[ CurrentElementIndex].FromXml(tmpElementCTelcoReceive, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // TelcoTransmit group. It has its own count field and its own index range, apart
                // from TelcoReceive, so index 0 here and index 0 there refer to different objects.
                case "TelcoTransmit":
                case "TelcoTransmit_TelcoTransmit":
                    {
                        if (this.TelcoTransmit.Length != this._TelcoTransmitCount)
                            this.TelcoTransmit = new CTelcoTransmit[(int)(this._TelcoTransmitCount)];

                        foreach (XElement tmpElementCTelcoTransmit in valueElement.Nodes())
                        {
                            switch (tmpElementCTelcoTransmit.Name.LocalName)
                            {
                            case "TelcoTransmit":
                            case "TelcoTransmit_TelcoTransmit":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCTelcoTransmit.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.TelcoTransmit, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.TelcoTransmit[ CurrentElementIndex] == null)
                                    this.TelcoTransmit[ CurrentElementIndex] = new CTelcoTransmit();

                                retVal = this.TelcoTransmit[ CurrentElementIndex].FromXml(tmpElementCTelcoTransmit, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // VoipTransmit group with CVoipTransmit items. If the XML has no VoipTransmit
                // group, this block never runs and the VoipTransmit array stays as it was, even
                // when _VoipTransmitCount changed.
                case "VoipTransmit":
                case "VoipTransmit_VoipTransmit":
                    {
                        if (this.VoipTransmit.Length != this._VoipTransmitCount)
                            this.VoipTransmit = new CVoipTransmit[(int)(this._VoipTransmitCount)];

                        foreach (XElement tmpElementCVoipTransmit in valueElement.Nodes())
                        {
                            switch (tmpElementCVoipTransmit.Name.LocalName)
                            {
                            case "VoipTransmit":
                            case "VoipTransmit_VoipTransmit":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCVoipTransmit.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.VoipTransmit, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.VoipTransmit[ CurrentElementIndex] == null)
                                    this.VoipTransmit[ CurrentElementIndex] = new CVoipTransmit();

                                retVal = this.VoipTransmit[ CurrentElementIndex].FromXml(tmpElementCVoipTransmit, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // UsbTransmit group. If _UsbTransmitCount drops from 3 to 1, the array is replaced
                // by a one-slot array of null. The objects at positions 1 and 2 are dropped, and
                // position 0 holds a new CUsbTransmit only if the XML supplies item 0.
                case "UsbTransmit":
                case "UsbTransmit_UsbTransmit":
                    {
                        if (this.UsbTransmit.Length != this._UsbTransmitCount)
                            this.UsbTransmit = new CUsbTransmit[(int)(this._UsbTransmitCount)];

                        foreach (XElement tmpElementCUsbTransmit in valueElement.Nodes())
                        {
                            switch (tmpElementCUsbTransmit.Name.LocalName)
                            {
                            case "UsbTransmit":
                            case "UsbTransmit_UsbTransmit":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCUsbTransmit.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.UsbTransmit, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.UsbTransmit[ CurrentElementIndex] == null)
                                    this.UsbTransmit[ CurrentElementIndex] = new CUsbTransmit();

                                retVal = this.UsbTransmit[ CurrentElementIndex].FromXml(tmpElementCUsbTransmit, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // ProcBlock group with CProcBlock items. The group and each item inside it may be
                // named ProcBlock or ProcBlock_ProcBlock, and the two spellings may be mixed
                // within one group.
                case "ProcBlock":
                case "ProcBlock_ProcBlock":
                    {
                        if (this.ProcBlock.Length != this._ProcBlockCount)
                            this.ProcBlock = new CProcBlock[(int)(this._ProcBlockCount)];

                        foreach (XElement tmpElementCProcBlock in valueElement.Nodes())
                        {
                            switch (tmpElementCProcBlock.Name.LocalName)
                            {
                            case "ProcBlock":
                            case "ProcBlock_ProcBlock":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCProcBlock.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.ProcBlock, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.ProcBlock[ CurrentElementIndex] == null)
                                    this.ProcBlock[ CurrentElementIndex] = new CProcBlock();

                                retVal = this.ProcBlock[ CurrentElementIndex].FromXml(tmpElementCProcBlock, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // Fader group. If a CFader item's FromXml returns false, the load stops here, and
                // any groups after the Fader group in the XML are not read.
                case "Fader":
                case "Fader_Fader":
                    {
                        if (this.Fader.Length != this._FaderCount)
                            this.Fader = new CFader[(int)(this._FaderCount)];

                        foreach (XElement tmpElementCFader in valueElement.Nodes())
                        {
                            switch (tmpElementCFader.Name.LocalName)
                            {
                            case "Fader":
                            case "Fader_Fader":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCFader.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.Fader, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.Fader[ CurrentElementIndex] == null)
                                    this.Fader[ CurrentElementIndex] = new CFader();

                                retVal = this.Fader[ CurrentElementIndex].FromXml(tmpElementCFader, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // UsbReceive group with CUsbReceive items. The array is compared with
                // _UsbReceiveCount, not _UsbReceiveExpCount, so the plain and expansion USB
                // receive arrays are sized separately.
                case "UsbReceive":
                case "UsbReceive_UsbReceive":
                    {
                        if (this.UsbReceive.Length != this._UsbReceiveCount)
                            this.UsbReceive = new CUsbReceive[(int)(this._UsbReceiveCount)];

                        foreach (XElement tmpElementCUsbReceive in valueElement.Nodes())
                        {
                            switch (tmpElementCUsbReceive.Name.LocalName)
                            {
                            case "UsbReceive":
                            case "UsbReceive_UsbReceive":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCUsbReceive.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.UsbReceive, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.UsbReceive[ CurrentElementIndex] == null)
                                    this.UsbReceive[ CurrentElementIndex] = new CUsbReceive();

                                retVal = this.UsbReceive[ CurrentElementIndex].FromXml(tmpElementCUsbReceive, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // VoipReceive group. If the same group element appears twice, the second finds the
                // array already at the right length, keeps it, and overwrites only the slots its
                // own items name.
                case "VoipReceive":
                case "VoipReceive_VoipReceive":
                    {
                        if (this.VoipReceive.Length != this._VoipReceiveCount)
                            this.VoipReceive = new CVoipReceive[(int)(this._VoipReceiveCount)];

                        foreach (XElement tmpElementCVoipReceive in valueElement.Nodes())
                        {
                            switch (tmpElementCVoipReceive.Name.LocalName)
                            {
                            case "VoipReceive":
                            case "VoipReceive_VoipReceive":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCVoipReceive.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.VoipReceive, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.VoipReceive[ CurrentElementIndex] == null)
                                    this.VoipReceive[ CurrentElementIndex] = new CVoipReceive();

                                retVal = this.VoipReceive[ CurrentElementIndex].FromXml(tmpElementCVoipReceive, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // SpeakerOutput group with CSpeakerOutput items. Example: _SpeakerOutputCount 3
                // with items only at indexes 0 and 2 leaves slot 1 null when the array was just
                // rebuilt.
                case "SpeakerOutput":
                case "SpeakerOutput_SpeakerOutput":
                    {
                        if (this.SpeakerOutput.Length != this._SpeakerOutputCount)
                            this.SpeakerOutput = new CSpeakerOutput[(int)(this._SpeakerOutputCount)];

                        foreach (XElement tmpElementCSpeakerOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCSpeakerOutput.Name.LocalName)
                            {
                            case "SpeakerOutput":
                            case "SpeakerOutput_SpeakerOutput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCSpeakerOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.SpeakerOutput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.SpeakerOutput[ CurrentElementIndex] == null)
                                    this.SpeakerOutput[ CurrentElementIndex] = new CSpeakerOutput();

                                retVal = this.SpeakerOutput[ CurrentElementIndex].FromXml(tmpElementCSpeakerOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // BeamFormingMicrophone group. Its array holds CBMA2Microphone objects, so the
                // element name and the item class differ here, and it is sized by
                // _BeamFormingMicrophoneCount.
                case "BeamFormingMicrophone":
                case "BeamFormingMicrophone_BeamFormingMicrophone":
                    {
                        if (this.BeamFormingMicrophone.Length != this._BeamFormingMicrophoneCount)
                            this.BeamFormingMicrophone = new CBMA2Microphone[(int)(this._BeamFormingMicrophoneCount)];

                        foreach (XElement tmpElementCBeamFormingMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCBeamFormingMicrophone.Name.LocalName)
                            {
                            case "BeamFormingMicrophone":
                            case "BeamFormingMicrophone_BeamFormingMicrophone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCBeamFormingMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.BeamFormingMicrophone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.BeamFormingMicrophone[ CurrentElementIndex] == null)
                                    this.BeamFormingMicrophone[ CurrentElementIndex] = new CBMA2Microphone();

                                retVal = this.BeamFormingMicrophone[ CurrentElementIndex].FromXml(tmpElementCBeamFormingMicrophone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // DialogMicrophone group. Its items are CD20Microphone objects, sized by
                // _DialogMicrophoneCount and loaded through CD20Microphone.FromXml.
                case "DialogMicrophone":
                case "DialogMicrophone_DialogMicrophone":
                    {
                        if (this.DialogMicrophone.Length != this._DialogMicrophoneCount)
                            this.DialogMicrophone = new CD20Microphone[(int)(this._DialogMicrophoneCount)];

                        foreach (XElement tmpElementCDialogMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCDialogMicrophone.Name.LocalName)
                            {
                            case "DialogMicrophone":
                            case "DialogMicrophone_DialogMicrophone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCDialogMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.DialogMicrophone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.DialogMicrophone[ CurrentElementIndex] == null)
                                    this.DialogMicrophone[ CurrentElementIndex] = new CD20Microphone();

                                retVal = this.DialogMicrophone[ CurrentElementIndex].FromXml(tmpElementCDialogMicrophone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // UsbReceiveExp group with CUsbReceiveExp items. An item named UsbReceive inside
                // this group matches neither accepted name, so it is recorded only through the
                // enclosing group in _UnknownNodes.
                case "UsbReceiveExp":
                case "UsbReceiveExp_UsbReceiveExp":
                    {
                        if (this.UsbReceiveExp.Length != this._UsbReceiveExpCount)
                            this.UsbReceiveExp = new CUsbReceiveExp[(int)(this._UsbReceiveExpCount)];

                        foreach (XElement tmpElementCUsbReceiveExp in valueElement.Nodes())
                        {
                            switch (tmpElementCUsbReceiveExp.Name.LocalName)
                            {
                            case "UsbReceiveExp":
                            case "UsbReceiveExp_UsbReceiveExp":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCUsbReceiveExp.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.UsbReceiveExp, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.UsbReceiveExp[ CurrentElementIndex] == null)
                                    this.UsbReceiveExp[ CurrentElementIndex] = new CUsbReceiveExp();

                                retVal = this.UsbReceiveExp[ CurrentElementIndex].FromXml(tmpElementCUsbReceiveExp, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // UsbTransmitExp group, sized by _UsbTransmitExpCount. With a count of 0 the array
                // is empty, and any item in the group fails the range check because 0 is not below
                // a length of 0.
                case "UsbTransmitExp":
                case "UsbTransmitExp_UsbTransmitExp":
                    {
                        if (this.UsbTransmitExp.Length != this._UsbTransmitExpCount)
                            this.UsbTransmitExp = new CUsbTransmitExp[(int)(this._UsbTransmitExpCount)];

                        foreach (XElement tmpElementCUsbTransmitExp in valueElement.Nodes())
                        {
                            switch (tmpElementCUsbTransmitExp.Name.LocalName)
                            {
                            case "UsbTransmitExp":
                            case "UsbTransmitExp_UsbTransmitExp":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCUsbTransmitExp.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.UsbTransmitExp, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.UsbTransmitExp[ CurrentElementIndex] == null)
                                    this.UsbTransmitExp[ CurrentElementIndex] = new CUsbTransmitExp();

                                retVal = this.UsbTransmitExp[ CurrentElementIndex].FromXml(tmpElementCUsbTransmitExp, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // HuddleAuxReceive group. Its items are CAuxReceive objects, sized by
                // _HuddleAuxReceiveCount.
                case "HuddleAuxReceive":
                case "HuddleAuxReceive_HuddleAuxReceive":
                    {
                        if (this.HuddleAuxReceive.Length != this._HuddleAuxReceiveCount)
                            this.HuddleAuxReceive = new CAuxReceive[(int)(this._HuddleAuxReceiveCount)];

                        foreach (XElement tmpElementCHuddleAuxReceive in valueElement.Nodes())
                        {
                            switch (tmpElementCHuddleAuxReceive.Name.LocalName)
                            {
                            case "HuddleAuxReceive":
                            case "HuddleAuxReceive_HuddleAuxReceive":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCHuddleAuxReceive.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.HuddleAuxReceive, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.HuddleAuxReceive[ CurrentElementIndex] == null)
                                    this.HuddleAuxReceive[ CurrentElementIndex] = new CAuxReceive();

                                retVal = this.HuddleAuxReceive[ CurrentElementIndex].FromXml(tmpElementCHuddleAuxReceive, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // HuddleAuxTransmit group holding CAuxTransmit objects. On a range failure here,
                // ParseFailedFunc receives the template's root element, not this group or the
                // failing item.
                case "HuddleAuxTransmit":
                case "HuddleAuxTransmit_HuddleAuxTransmit":
                    {
                        if (this.HuddleAuxTransmit.Length != this._HuddleAuxTransmitCount)
                            this.HuddleAuxTransmit = new CAuxTransmit[(int)(this._HuddleAuxTransmitCount)];

                        foreach (XElement tmpElementCHuddleAuxTransmit in valueElement.Nodes())
                        {
                            switch (tmpElementCHuddleAuxTransmit.Name.LocalName)
                            {
                            case "HuddleAuxTransmit":
                            case "HuddleAuxTransmit_HuddleAuxTransmit":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCHuddleAuxTransmit.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.HuddleAuxTransmit, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.HuddleAuxTransmit[ CurrentElementIndex] == null)
                                    this.HuddleAuxTransmit[ CurrentElementIndex] = new CAuxTransmit();

                                retVal = this.HuddleAuxTransmit[ CurrentElementIndex].FromXml(tmpElementCHuddleAuxTransmit, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // BluetoothReceive group with CBluetoothReceive items. Each item's index must be
                // below the array length left by the resize step, for example below 2 when
                // _BluetoothReceiveCount is 2.
                case "BluetoothReceive":
                case "BluetoothReceive_BluetoothReceive":
                    {
                        if (this.BluetoothReceive.Length != this._BluetoothReceiveCount)
                            this.BluetoothReceive = new CBluetoothReceive[(int)(this._BluetoothReceiveCount)];

                        foreach (XElement tmpElementCBluetoothReceive in valueElement.Nodes())
                        {
                            switch (tmpElementCBluetoothReceive.Name.LocalName)
                            {
                            case "BluetoothReceive":
                            case "BluetoothReceive_BluetoothReceive":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCBluetoothReceive.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.BluetoothReceive, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.BluetoothReceive[ CurrentElementIndex] == null)
                                    this.BluetoothReceive[ CurrentElementIndex] = new CBluetoothReceive();

                                retVal = this.BluetoothReceive[ CurrentElementIndex].FromXml(tmpElementCBluetoothReceive, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // BluetoothTransmit group. If loading a CBluetoothTransmit throws, the groups
                // before it stay loaded and the finally block still restores the notification
                // flag.
                case "BluetoothTransmit":
                case "BluetoothTransmit_BluetoothTransmit":
                    {
                        if (this.BluetoothTransmit.Length != this._BluetoothTransmitCount)
                            this.BluetoothTransmit = new CBluetoothTransmit[(int)(this._BluetoothTransmitCount)];

                        foreach (XElement tmpElementCBluetoothTransmit in valueElement.Nodes())
                        {
                            switch (tmpElementCBluetoothTransmit.Name.LocalName)
                            {
                            case "BluetoothTransmit":
                            case "BluetoothTransmit_BluetoothTransmit":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCBluetoothTransmit.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.BluetoothTransmit, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.BluetoothTransmit[ CurrentElementIndex] == null)
                                    this.BluetoothTransmit[ CurrentElementIndex] = new CBluetoothTransmit();

                                retVal = this.BluetoothTransmit[ CurrentElementIndex].FromXml(tmpElementCBluetoothTransmit, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // HuddleLineInput group with CHuddleLineInput items. A missing XmlArrayIndex on
                // any of them throws before the range check is reached.
                case "HuddleLineInput":
                case "HuddleLineInput_HuddleLineInput":
                    {
                        if (this.HuddleLineInput.Length != this._HuddleLineInputCount)
                            this.HuddleLineInput = new CHuddleLineInput[(int)(this._HuddleLineInputCount)];

                        foreach (XElement tmpElementCHuddleLineInput in valueElement.Nodes())
                        {
                            switch (tmpElementCHuddleLineInput.Name.LocalName)
                            {
                            case "HuddleLineInput":
                            case "HuddleLineInput_HuddleLineInput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCHuddleLineInput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.HuddleLineInput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.HuddleLineInput[ CurrentElementIndex] == null)
                                    this.HuddleLineInput[ CurrentElementIndex] = new CHuddleLineInput();

                                retVal = this.HuddleLineInput[ CurrentElementIndex].FromXml(tmpElementCHuddleLineInput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // HuddleMicrophone group. It is separate from the Microphone array, with its own
                // count field, its own CHuddleMicrophone objects and its own index range starting
                // at 0.
                case "HuddleMicrophone":
                case "HuddleMicrophone_HuddleMicrophone":
                    {
                        if (this.HuddleMicrophone.Length != this._HuddleMicrophoneCount)
                            this.HuddleMicrophone = new CHuddleMicrophone[(int)(this._HuddleMicrophoneCount)];

                        foreach (XElement tmpElementCHuddleMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCHuddleMicrophone.Name.LocalName)
                            {
                            case "HuddleMicrophone":
                            case "HuddleMicrophone_HuddleMicrophone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCHuddleMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.HuddleMicrophone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.HuddleMicrophone[ CurrentElementIndex] == null)
                                    this.HuddleMicrophone[ CurrentElementIndex] = new CHuddleMicrophone();

                                retVal = this.HuddleMicrophone[ CurrentElementIndex].FromXml(tmpElementCHuddleMicrophone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // HuddleOutput group with CHuddleOutput items. Because the resize test checks for
                // inequality, a count larger or smaller than the current length both rebuild the
                // array; only an equal length keeps it.
                case "HuddleOutput":
                case "HuddleOutput_HuddleOutput":
                    {
                        if (this.HuddleOutput.Length != this._HuddleOutputCount)
                            this.HuddleOutput = new CHuddleOutput[(int)(this._HuddleOutputCount)];

                        foreach (XElement tmpElementCHuddleOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCHuddleOutput.Name.LocalName)
                            {
                            case "HuddleOutput":
                            case "HuddleOutput_HuddleOutput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCHuddleOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.HuddleOutput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.HuddleOutput[ CurrentElementIndex] == null)
                                    this.HuddleOutput[ CurrentElementIndex] = new CHuddleOutput();

                                retVal = this.HuddleOutput[ CurrentElementIndex].FromXml(tmpElementCHuddleOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // HuddleProcBlock group with CHuddleProcBlock items, sized by
                // _HuddleProcBlockCount. A count of 5 allows indexes 0 to 4.
                case "HuddleProcBlock":
                case "HuddleProcBlock_HuddleProcBlock":
                    {
                        if (this.HuddleProcBlock.Length != this._HuddleProcBlockCount)
                            this.HuddleProcBlock = new CHuddleProcBlock[(int)(this._HuddleProcBlockCount)];

                        foreach (XElement tmpElementCHuddleProcBlock in valueElement.Nodes())
                        {
                            switch (tmpElementCHuddleProcBlock.Name.LocalName)
                            {
                            case "HuddleProcBlock":
                            case "HuddleProcBlock_HuddleProcBlock":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCHuddleProcBlock.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.HuddleProcBlock, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.HuddleProcBlock[ CurrentElementIndex] == null)
                                    this.HuddleProcBlock[ CurrentElementIndex] = new CHuddleProcBlock();

                                retVal = this.HuddleProcBlock[ CurrentElementIndex].FromXml(tmpElementCHuddleProcBlock, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // HuddleSpeakerOutput group with CHuddleSpeakerOutput items. The switch compares
                // names exactly, so an element whose name differs only in letter case does not
                // match.
                case "HuddleSpeakerOutput":
                case "HuddleSpeakerOutput_HuddleSpeakerOutput":
                    {
                        if (this.HuddleSpeakerOutput.Length != this._HuddleSpeakerOutputCount)
                            this.HuddleSpeakerOutput = new CHuddleSpeakerOutput[(int)(this._HuddleSpeakerOutputCount)];

                        foreach (XElement tmpElementCHuddleSpeakerOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCHuddleSpeakerOutput.Name.LocalName)
                            {
                            case "HuddleSpeakerOutput":
                            case "HuddleSpeakerOutput_HuddleSpeakerOutput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCHuddleSpeakerOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.HuddleSpeakerOutput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.HuddleSpeakerOutput[ CurrentElementIndex] == null)
                                    this.HuddleSpeakerOutput[ CurrentElementIndex] = new CHuddleSpeakerOutput();

                                retVal = this.HuddleSpeakerOutput[ CurrentElementIndex].FromXml(tmpElementCHuddleSpeakerOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // StandardMicrophone group with CStandardMicrophone items. Only the local name is
                // compared, so an element in a namespace still matches when its local part is
                // StandardMicrophone.
                case "StandardMicrophone":
                case "StandardMicrophone_StandardMicrophone":
                    {
                        if (this.StandardMicrophone.Length != this._StandardMicrophoneCount)
                            this.StandardMicrophone = new CStandardMicrophone[(int)(this._StandardMicrophoneCount)];

                        foreach (XElement tmpElementCStandardMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCStandardMicrophone.Name.LocalName)
                            {
                            case "StandardMicrophone":
                            case "StandardMicrophone_StandardMicrophone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCStandardMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.StandardMicrophone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.StandardMicrophone[ CurrentElementIndex] == null)
                                    this.StandardMicrophone[ CurrentElementIndex] = new CStandardMicrophone();

                                retVal = this.StandardMicrophone[ CurrentElementIndex].FromXml(tmpElementCStandardMicrophone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // CTBeamFormingMicrophone group. Its items are CBMACTMicrophone objects, sized by
                // _CTBeamFormingMicrophoneCount.
                case "CTBeamFormingMicrophone":
                case "CTBeamFormingMicrophone_CTBeamFormingMicrophone":
                    {
                        if (this.CTBeamFormingMicrophone.Length != this._CTBeamFormingMicrophoneCount)
                            this.CTBeamFormingMicrophone = new CBMACTMicrophone[(int)(this._CTBeamFormingMicrophoneCount)];

                        foreach (XElement tmpElementCCTBeamFormingMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCCTBeamFormingMicrophone.Name.LocalName)
                            {
                            case "CTBeamFormingMicrophone":
                            case "CTBeamFormingMicrophone_CTBeamFormingMicrophone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCCTBeamFormingMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.CTBeamFormingMicrophone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.CTBeamFormingMicrophone[ CurrentElementIndex] == null)
                                    this.CTBeamFormingMicrophone[ CurrentElementIndex] = new CBMACTMicrophone();

                                retVal = this.CTBeamFormingMicrophone[ CurrentElementIndex].FromXml(tmpElementCCTBeamFormingMicrophone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // CTSpeakerOutput group. Its items are CBMACTSpeakerOutput objects, and its count
                // is independent of the CTBeamFormingMicrophone count, so a template may hold two
                // of these and one of those.
                case "CTSpeakerOutput":
                case "CTSpeakerOutput_CTSpeakerOutput":
                    {
                        if (this.CTSpeakerOutput.Length != this._CTSpeakerOutputCount)
                            this.CTSpeakerOutput = new CBMACTSpeakerOutput[(int)(this._CTSpeakerOutputCount)];

                        foreach (XElement tmpElementCCTSpeakerOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCCTSpeakerOutput.Name.LocalName)
                            {
                            case "CTSpeakerOutput":
                            case "CTSpeakerOutput_CTSpeakerOutput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCCTSpeakerOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.CTSpeakerOutput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.CTSpeakerOutput[ CurrentElementIndex] == null)
                                    this.CTSpeakerOutput[ CurrentElementIndex] = new CBMACTSpeakerOutput();

                                retVal = this.CTSpeakerOutput[ CurrentElementIndex].FromXml(tmpElementCCTSpeakerOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // CTHBeamFormingMicrophone group with CBMACTHMicrophone items. Item names must
                // match exactly, so CTBeamFormingMicrophone items placed in this group are not
                // loaded.
                case "CTHBeamFormingMicrophone":
                case "CTHBeamFormingMicrophone_CTHBeamFormingMicrophone":
                    {
                        if (this.CTHBeamFormingMicrophone.Length != this._CTHBeamFormingMicrophoneCount)
                            this.CTHBeamFormingMicrophone = new CBMACTHMicrophone[(int)(this._CTHBeamFormingMicrophoneCount)];

                        foreach (XElement tmpElementCCTHBeamFormingMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCCTHBeamFormingMicrophone.Name.LocalName)
                            {
                            case "CTHBeamFormingMicrophone":
                            case "CTHBeamFormingMicrophone_CTHBeamFormingMicrophone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCCTHBeamFormingMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.CTHBeamFormingMicrophone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.CTHBeamFormingMicrophone[ CurrentElementIndex] == null)
                                    this.CTHBeamFormingMicrophone[ CurrentElementIndex] = new CBMACTHMicrophone();

                                retVal = this.CTHBeamFormingMicrophone[ CurrentElementIndex].FromXml(tmpElementCCTHBeamFormingMicrophone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // CTHSpeakerOutput group with CBMACTHSpeakerOutput items, sized by
                // _CTHSpeakerOutputCount.
                case "CTHSpeakerOutput":
                case "CTHSpeakerOutput_CTHSpeakerOutput":
                    {
                        if (this.CTHSpeakerOutput.Length != this._CTHSpeakerOutputCount)
                            this.CTHSpeakerOutput = new CBMACTHSpeakerOutput[(int)(this._CTHSpeakerOutputCount)];

                        foreach (XElement tmpElementCCTHSpeakerOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCCTHSpeakerOutput.Name.LocalName)
                            {
                            case "CTHSpeakerOutput":
                            case "CTHSpeakerOutput_CTHSpeakerOutput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCCTHSpeakerOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.CTHSpeakerOutput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.CTHSpeakerOutput[ CurrentElementIndex] == null)
                                    this.CTHSpeakerOutput[ CurrentElementIndex] = new CBMACTHSpeakerOutput();

                                retVal = this.CTHSpeakerOutput[ CurrentElementIndex].FromXml(tmpElementCCTHSpeakerOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // CT2BeamFormingMicrophone group. Its array holds CBMA360Microphone objects, sized
                // by _CT2BeamFormingMicrophoneCount.
                case "CT2BeamFormingMicrophone":
                case "CT2BeamFormingMicrophone_CT2BeamFormingMicrophone":
                    {
                        if (this.CT2BeamFormingMicrophone.Length != this._CT2BeamFormingMicrophoneCount)
                            this.CT2BeamFormingMicrophone = new CBMA360Microphone[(int)(this._CT2BeamFormingMicrophoneCount)];

                        foreach (XElement tmpElementCCT2BeamFormingMicrophone in valueElement.Nodes())
                        {
                            switch (tmpElementCCT2BeamFormingMicrophone.Name.LocalName)
                            {
                            case "CT2BeamFormingMicrophone":
                            case "CT2BeamFormingMicrophone_CT2BeamFormingMicrophone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCCT2BeamFormingMicrophone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.CT2BeamFormingMicrophone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.CT2BeamFormingMicrophone[ CurrentElementIndex] == null)
                                    this.CT2BeamFormingMicrophone[ CurrentElementIndex] = new CBMA360Microphone();

                                retVal = this.CT2BeamFormingMicrophone[ CurrentElementIndex].FromXml(tmpElementCCT2BeamFormingMicrophone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // CT2SpeakerOutput group holding CBMA360SpeakerOutput objects, sized by
                // _CT2SpeakerOutputCount.
                case "CT2SpeakerOutput":
                case "CT2SpeakerOutput_CT2SpeakerOutput":
                    {
                        if (this.CT2SpeakerOutput.Length != this._CT2SpeakerOutputCount)
                            this.CT2SpeakerOutput = new CBMA360SpeakerOutput[(int)(this._CT2SpeakerOutputCount)];

                        foreach (XElement tmpElementCCT2SpeakerOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCCT2SpeakerOutput.Name.LocalName)
                            {
                            case "CT2SpeakerOutput":
                            case "CT2SpeakerOutput_CT2SpeakerOutput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCCT2SpeakerOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.CT2SpeakerOutput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.CT2SpeakerOutput[ CurrentElementIndex] == null)
                                    this.CT2SpeakerOutput[ CurrentElementIndex] = new CBMA360SpeakerOutput();

                                retVal = this.CT2SpeakerOutput[ CurrentElementIndex].FromXml(tmpElementCCT2SpeakerOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // VoiceLift group with CVoiceLift items, sized by _VoiceLiftCount.
                case "VoiceLift":
                case "VoiceLift_VoiceLift":
                    {
                        if (this.VoiceLift.Length != this._VoiceLiftCount)
                            this.VoiceLift = new CVoiceLift[(int)(this._VoiceLiftCount)];

                        foreach (XElement tmpElementCVoiceLift in valueElement.Nodes())
                        {
                            switch (tmpElementCVoiceLift.Name.LocalName)
                            {
                            case "VoiceLift":
                            case "VoiceLift_VoiceLift":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCVoiceLift.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.VoiceLift, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.VoiceLift[ CurrentElementIndex] == null)
                                    this.VoiceLift[ CurrentElementIndex] = new CVoiceLift();

                                retVal = this.VoiceLift[ CurrentElementIndex].FromXml(tmpElementCVoiceLift, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // Dialog360Microphone group with CDialog360Microphone items. A group that is
                // present but empty still resizes the array to the count, and a rebuilt array then
                // has every slot null.
                case "Dialog360Microphone":
                case "Dialog360Microphone_Dialog360Microphone":
                    {
                        if (this.Dialog360Microphone.Length != this._Dialog360MicrophoneCount)
                            this.Dialog360Microphone = new CDialog360Microphone[(int)(this._Dialog360MicrophoneCount)];

                        foreach (XElement tmpElementCDialog360Microphone in valueElement.Nodes())
                        {
                            switch (tmpElementCDialog360Microphone.Name.LocalName)
                            {
                            case "Dialog360Microphone":
                            case "Dialog360Microphone_Dialog360Microphone":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCDialog360Microphone.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.Dialog360Microphone, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.Dialog360Microphone[ CurrentElementIndex] == null)
                                    this.Dialog360Microphone[ CurrentElementIndex] = new CDialog360Microphone();

                                retVal = this.Dialog360Microphone[ CurrentElementIndex].FromXml(tmpElementCDialog360Microphone, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                // Dialog360SpeakerOutput group, the last array handled. Its items are
                // CDialog360SpeakerOutput objects.
                case "Dialog360SpeakerOutput":
                case "Dialog360SpeakerOutput_Dialog360SpeakerOutput":
                    {
                        if (this.Dialog360SpeakerOutput.Length != this._Dialog360SpeakerOutputCount)
                            this.Dialog360SpeakerOutput = new CDialog360SpeakerOutput[(int)(this._Dialog360SpeakerOutputCount)];

                        foreach (XElement tmpElementCDialog360SpeakerOutput in valueElement.Nodes())
                        {
                            switch (tmpElementCDialog360SpeakerOutput.Name.LocalName)
                            {
                            case "Dialog360SpeakerOutput":
                            case "Dialog360SpeakerOutput_Dialog360SpeakerOutput":
                                CurrentElementIndex = Convert.ToUInt32(tmpElementCDialog360SpeakerOutput.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (!IsArrayIndexInRange(this.Dialog360SpeakerOutput, CurrentElementIndex, rootNode))
                                    return false;
                                if (this.Dialog360SpeakerOutput[ CurrentElementIndex] == null)
                                    this.Dialog360SpeakerOutput[ CurrentElementIndex] = new CDialog360SpeakerOutput();

                                retVal = this.Dialog360SpeakerOutput[ CurrentElementIndex].FromXml(tmpElementCDialog360SpeakerOutput, "", isCopy, sendNotifications);
                                if (!retVal)
                                    return retVal;

                                break;
                            default:
                                this._UnknownNodes.Add(valueElement);
                                break;
                            }
                        }

                        break;
                    }
                default:
                    {
                        // A top-level child that names no known array is kept whole in
                        // _UnknownNodes, and none of its items are loaded.
                        this._UnknownNodes.Add(valueElement);
                        break;
                    }
                }
            }



            // This is reached only when every group loaded without failure. The flag is set back
            // to true before OnPropertyChanged is called, so the single ChannelTemplate change is
            // raised with notifications switched on again.
            if (!sendNotifications)
            {
                this._SendNotification = true;
                this.OnPropertyChanged("ChannelTemplate"); // We send a notification for the whole ChannelTemplate, so don't need the children to notify

            }

            // At this point retVal is true, because every failure path has already returned.
            return retVal;
            }
            finally
            {
                // This runs on every exit, including early false returns and exceptions, so a
                // failed load does not leave the object with notifications switched off. On the
                // normal path the flag is already true, and setting it again changes nothing.
                if (!sendNotifications)
                    this._SendNotification = true;
            }
        }

        /// <summary>
        /// Every array group uses this check, and it accepts any array type, so one method serves
        /// each equipment kind. The uint index and the int length are both widened to long for the
        /// comparison, so no wraparound occurs.
        /// </summary>
        private bool IsArrayIndexInRange(Array items, uint index, XElement element)
        {
            // Valid positions run from 0 to Length - 1. Example: for Length 3, index 2 passes and
            // index 3 fails; for an empty array, every index fails.
            if (index < items.Length)
                return true;

            // The handler receives whichever element the caller passes. FromXml passes the
            // template's root, so the handler sees the whole template, not the item with the bad
            // index, together with this object's runtime type.
            if(null != ParseFailedFunc)
                ParseFailedFunc(element, this.GetType());

            // Returning false lets FromXml end with false instead of throwing an index exception
            // on the array access.
            return false;
        }



        #endregion Virtual Methods
    }
}
