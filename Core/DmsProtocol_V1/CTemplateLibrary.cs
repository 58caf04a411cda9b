/*
 * Keeps a list of channel templates and an index that files each one under the identifier built
 * from its template type and device-type flags, so a lookup by identifier and name only searches
 * one bucket. AddTemplate, DeleteTemplate and SetDefaultValues keep the list and the index in
 * step, while the copy constructor and FromXml fill the list directly and then rebuild the whole
 * index. The static TemplateKinds table drives both the identifiers offered for new templates and
 * the group and base names shown for them. ToXml writes the templates in list order, then any
 * child elements that FromXml did not recognise.
 */
using BusinessModels.Helpers;
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The channel-template library: the stored templates (CC1Template), looked up by identifier
    /// (data type and device families) and name, names compared ignoring case. Saved and loaded
    /// by C1Packet.ObjectToZippedXml/ZippedXmlToObject as a "TemplateLibrary" XML element.
    /// </summary>
    public class CTemplateLibrary : IRRoomRObj, IDisposable
    {
        /// <summary>
        /// One template kind: the data type, the families whose projects hold it, and the group
        /// name it is listed under (the template group headers of ExConstants). A kind is only
        /// created where a CBaseObject class has its data type (OrphanHelper.CreateOrphanObject).
        /// </summary>
        private static readonly (Constants.EDataType DataType, EDeviceTypes DeviceTypes, string GroupName)[] TemplateKinds =
        {
            (Constants.EDataType.Microphone, EDeviceTypes.Timp, ExConstants.GroupHeader_Microphone),
            (Constants.EDataType.StandardMicrophone, EDeviceTypes.Timp, ExConstants.GroupHeader_StandardMicrophone),
            (Constants.EDataType.BeamFormingMicrophone, EDeviceTypes.Timp, ExConstants.GroupHeader_BeamformingMic),
            (Constants.EDataType.CTBeamFormingMicrophone, EDeviceTypes.Timp, ExConstants.GroupHeader_CTBeamFormingMicrophone),
            (Constants.EDataType.CTHBeamFormingMicrophone, EDeviceTypes.Timp, ExConstants.GroupHeader_CTHBeamFormingMicrophone),
            (Constants.EDataType.CT2BeamFormingMicrophone, EDeviceTypes.Timp, ExConstants.GroupHeader_CT2BeamFormingMicrophone),
            (Constants.EDataType.DialogMicrophone, EDeviceTypes.Timp, ExConstants.GroupHeader_DialogMicrophone),
            (Constants.EDataType.Dialog360Microphone, EDeviceTypes.Timp, ExConstants.GroupHeader_Dialog360TemplateMicrophone),
            (Constants.EDataType.Output, EDeviceTypes.Timp, ExConstants.GroupHeader_LineOutput),
            (Constants.EDataType.SpeakerOutput, EDeviceTypes.Timp, ExConstants.GroupHeader_SpeakerOutput),
            (Constants.EDataType.CTSpeakerOutput, EDeviceTypes.Timp, ExConstants.GroupHeader_CTSpeakerOutput),
            (Constants.EDataType.CTHSpeakerOutput, EDeviceTypes.Timp, ExConstants.GroupHeader_CTHSpeakerOutput),
            (Constants.EDataType.CT2SpeakerOutput, EDeviceTypes.Timp, ExConstants.GroupHeader_CT2SpeakerOutput),
            (Constants.EDataType.Dialog360SpeakerOutput, EDeviceTypes.Timp, ExConstants.GroupHeader_Dialog360TemplateSpeaker),
            (Constants.EDataType.VoiceLift, EDeviceTypes.Timp, ExConstants.GroupHeader_CT2VoiceLift),
            (Constants.EDataType.ProcBlock, EDeviceTypes.Timp, ExConstants.GroupHeader_ProcBlock),
            (Constants.EDataType.Fader, EDeviceTypes.Timp, ExConstants.GroupHeader_Fader),
            (Constants.EDataType.TelcoReceive, EDeviceTypes.Timp, ExConstants.GroupHeader_TelcoRx),
            (Constants.EDataType.TelcoTransmit, EDeviceTypes.Timp, ExConstants.GroupHeader_TelcoTx),
            (Constants.EDataType.VoipReceive, EDeviceTypes.Timp, ExConstants.GroupHeader_VoipRx),
            (Constants.EDataType.VoipTransmit, EDeviceTypes.Timp, ExConstants.GroupHeader_VoipTx),
            (Constants.EDataType.UsbReceive, EDeviceTypes.Timp, ExConstants.GroupHeader_UsbRx),
            (Constants.EDataType.UsbTransmit, EDeviceTypes.Timp, ExConstants.GroupHeader_UsbTx),
            (Constants.EDataType.UsbReceiveExp, EDeviceTypes.Timp, ExConstants.GroupHeader_UsbRxExp),
            (Constants.EDataType.UsbTransmitExp, EDeviceTypes.Timp, ExConstants.GroupHeader_UsbTxExp),
            (Constants.EDataType.HuddleMicrophone, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateMicrophone),
            (Constants.EDataType.HuddleLineInput, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateLineInput),
            (Constants.EDataType.HuddleOutput, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateOutput),
            (Constants.EDataType.HuddleSpeakerOutput, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateSpeakerOutput),
            (Constants.EDataType.HuddleProcBlock, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateProcBlock),
            (Constants.EDataType.HuddleAuxReceive, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateAuxReceive),
            (Constants.EDataType.HuddleAuxTransmit, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateAuxTransmit),
            (Constants.EDataType.BluetoothReceive, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateBluetoothReceive),
            (Constants.EDataType.BluetoothTransmit, EDeviceTypes.Huddle, ExConstants.GroupHeader_HuddleTemplateBluetoothTransmit),
            (Constants.EDataType.AnalogIO, EDeviceTypes.Zalviro, "Analog Input/Output"),
            (Constants.EDataType.HDMIInput, EDeviceTypes.Zalviro, "HDMI Input"),
            (Constants.EDataType.HDMIOutput, EDeviceTypes.Zalviro, "HDMI Output"),
            (Constants.EDataType.CCTKBeamFormingMicrophone, EDeviceTypes.Kanab, ExConstants.GroupHeader_CTBeamFormingMicrophone),
            (Constants.EDataType.CCTKSpeakerOutput, EDeviceTypes.Kanab, ExConstants.GroupHeader_CTSpeakerOutput),
            (Constants.EDataType.CKUsbReceive, EDeviceTypes.Kanab, ExConstants.GroupHeader_UsbRx),
            (Constants.EDataType.CKUsbTransmit, EDeviceTypes.Kanab, ExConstants.GroupHeader_UsbTx),
            (Constants.EDataType.CKBluetoothReceive, EDeviceTypes.Kanab, ExConstants.GroupHeader_BluetoothReceive),
            (Constants.EDataType.CKBluetoothTransmit, EDeviceTypes.Kanab, ExConstants.GroupHeader_BluetoothTransmit),
            (Constants.EDataType.BMA360_MIC, EDeviceTypes.BMA360Dante, "(BMA 360 Dante) Microphone"),
            (Constants.EDataType.BMA360_SPEAKER, EDeviceTypes.BMA360Dante, "(BMA 360 Dante) Speaker"),
            (Constants.EDataType.e_CBMA360DAECReference, EDeviceTypes.BMA360Dante, "(BMA 360 Dante) AEC Reference"),
        };

        /// <summary>
        /// The stored templates in the order they were added or read; ToXml writes them in this
        /// order, and C1Template and GetAllTemplates return them in it.
        /// </summary>
        private List<CC1Template> _C1Template = new List<CC1Template>();

        /// <summary>
        /// The templates by identifier, for the lookups; built from the list by RebuildDictionary
        /// and kept in step by AddTemplate and DeleteTemplate.
        /// </summary>
        private Dictionary<TemplateIdentifier, List<CC1Template>> _TemplatesByIdentifier = new Dictionary<TemplateIdentifier, List<CC1Template>>();

        /// <summary>
        /// Child elements of the library node other than "C1Template"; FromXml keeps them and ToXml
        /// appends them again, so unrecognised content survives a load and save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        public CTemplateLibrary()
        {
        }

        /// <summary>
        /// A library holding copies of the other's templates.
        /// </summary>
        public CTemplateLibrary(CTemplateLibrary templateLibrary) : this()
        {
            // Each template goes through the CC1Template copy constructor, so the new library
            // holds its own template objects; the source's unknown XML nodes are not carried over.
            foreach (CC1Template template in templateLibrary._C1Template)
            {
                _C1Template.Add(new CC1Template(template));
            }
            // The list was filled directly rather than through AddTemplate, so the index has to be
            // built here or every lookup would come back empty.
            RebuildDictionary();
        }

        #region Properties

        /// <summary>
        /// A new array on each read; replacing its elements does not change the library, though the
        /// elements are the stored template objects themselves.
        /// </summary>
        public CC1Template[] C1Template => _C1Template.ToArray();

        /// <summary>
        /// One identifier per template kind that the editor offers a "&lt;New&gt;" entry for.
        /// </summary>
        public static List<TemplateIdentifier> SupportedTypes => TemplateKinds.Select(k => new TemplateIdentifier(k.DataType, k.DeviceTypes)).ToList();

        #endregion

        #region Static Methods

        /// <summary>
        /// The group the identifier's templates are listed under; the data type name for a kind
        /// that has no group.
        /// </summary>
        public static string GetTemplateGroupName(TemplateIdentifier tid)
        {
            // The first kind wins whose data type matches and whose family flags share at least
            // one bit with the identifier's; for example CCTKBeamFormingMicrophone with the Kanab
            // flag gives the CT beam-forming header, the same header the Timp
            // CTBeamFormingMicrophone kind uses.
            foreach (var kind in TemplateKinds)
            {
                if (kind.DataType == tid.DataType && (kind.DeviceTypes & tid.DeviceTypes) != 0)
                {
                    return kind.GroupName;
                }
            }
            // No kind matched, either because the data type is not in the table or because no
            // family flag overlaps, so the enum name itself serves as the group name.
            return tid.DataType.ToString();
        }

        /// <summary>
        /// The name a new template of the identifier starts from: its group name without the
        /// "(Family) " prefix that only tells the groups apart.
        /// </summary>
        public static string GetTemplateBaseName(TemplateIdentifier tid)
        {
            string groupName = GetTemplateGroupName(tid);
            // Example: "(BMA 360 Dante) Microphone" has ") " at index 14, so the name starts at 16
            // and the result is "Microphone"; a name that does not start with "(" or has no ") "
            // is returned whole.
            int prefixEnd = groupName.StartsWith("(") ? groupName.IndexOf(") ") : -1;
            return prefixEnd > 0 ? groupName.Substring(prefixEnd + 2) : groupName;
        }

        #endregion

        #region Methods

        public List<CC1Template> GetAllTemplates()
        {
            // A new list, so callers may add or remove entries without touching the library or its
            // index.
            return _C1Template.ToList();
        }

        public List<CC1Template> GetTemplatesByIdentifier(TemplateIdentifier tid)
        {
            // Returns a copy of the bucket so callers cannot alter the index; an identifier with
            // no templates yields an empty list, never null.
            return _TemplatesByIdentifier.TryGetValue(tid, out List<CC1Template> templates) ? templates.ToList() : new List<CC1Template>();
        }

        public CC1Template GetTemplate(TemplateIdentifier tid, string templateName)
        {
            // Names match ordinally ignoring case, so "Desk Mic" and "DESK MIC" are the same
            // template; null is returned when the identifier has no template of that name.
            return GetTemplatesByIdentifier(tid).FirstOrDefault(t => string.Equals(t.Name, templateName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Files the stored templates by identifier again, after the list was read (FromXml).
        /// </summary>
        public void RebuildDictionary()
        {
            // A fresh dictionary replaces the old one, so buckets for templates no longer in the
            // list disappear rather than lingering.
            _TemplatesByIdentifier = new Dictionary<TemplateIdentifier, List<CC1Template>>();
            foreach (CC1Template template in _C1Template)
            {
                AddToDictionary(template);
            }
        }

        public bool TemplateExists(TemplateIdentifier tid, string templateName)
        {
            return GetTemplate(tid, templateName) != null;
        }

        /// <summary>
        /// Adds the template itself; false when it is null or its name is taken for its identifier.
        /// </summary>
        public bool AddTemplate(CC1Template template)
        {
            // The identifier comes from the template's own type and device flags, the same key
            // AddToDictionary files it under, so the duplicate check and the filing always agree.
            if (template == null || TemplateExists(new TemplateIdentifier(template.TemplateType, (EDeviceTypes)template.DeviceTypes), template.Name))
            {
                return false;
            }
            // The caller's object is stored, not a copy, so later changes to it show in the
            // library.
            _C1Template.Add(template);
            AddToDictionary(template);
            return true;
        }

        public bool AddTemplate(IChannel templateObject, EDeviceTypes deviceTypes, string templateName, string description)
        {
            // Wraps the channel object in a new CC1Template and then applies the null and
            // duplicate-name checks of the overload above.
            return AddTemplate(new CC1Template(templateObject, deviceTypes, templateName, description));
        }

        /// <summary>
        /// Adds a template holding a new object of the identifier's data type with its default
        /// values; false when no model class has that data type or the name is taken.
        /// </summary>
        public bool CreateTemplate(TemplateIdentifier tid, string templateName, string description)
        {
            // The created object must implement IChannel, because the cast below throws if it does
            // not.
            CBaseObject templateObject = OrphanHelper.CreateOrphanObject(tid.DataType);
            if (templateObject == null)
            {
                return false;
            }
            return AddTemplate((IChannel)templateObject, tid.DeviceTypes, templateName, description);
        }

        public void DeleteTemplate(TemplateIdentifier tid, string templateName)
        {
            // A template found under tid means the tid bucket exists, so the indexer below cannot
            // miss; an unknown name changes nothing.
            CC1Template template = GetTemplate(tid, templateName);
            if (template != null)
            {
                _C1Template.Remove(template);
                _TemplatesByIdentifier[tid].Remove(template);
            }
        }

        public void SetDefaultValues()
        {
            // Both collections are emptied together so the index never files a template the list
            // no longer has; the kept unknown XML nodes are left as they are.
            _C1Template.Clear();
            _TemplatesByIdentifier.Clear();
        }

        public bool IsValid()
        {
            return true;
        }

        public bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool returnValue = true;
            // With name "Room" the element is "Room_TemplateLibrary"; with no name it is
            // "TemplateLibrary".
            XElement libraryNode = new XElement(name == "" ? "TemplateLibrary" : name + "_TemplateLibrary");
            // The count is only written for readers of the XML; FromXml ignores it and counts the
            // "C1Template" children instead.
            libraryNode.SetAttributeValue("_C1TemplateCount", _C1Template.Count);
            // Writing stops at the first template whose ToXml fails; the library node is still
            // added to the root, and false is returned.
            for (int i = 0; i < _C1Template.Count && returnValue; i++)
            {
                // Each template element carries its list position as its index.
                returnValue = _C1Template[i].ToXml(ref libraryNode, "C1Template", (uint)i);
            }
            foreach (XElement unknownNode in _UnknownNodes)
            {
                libraryNode.Add(unknownNode);
            }
            rootNode.Add(libraryNode);
            return returnValue;
        }

        public bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // rootNode is the library element itself, whose children are read; the old list and
            // unknown nodes are dropped first, so a load replaces the library's contents rather
            // than merging.
            _C1Template.Clear();
            _UnknownNodes.Clear();
            foreach (XElement node in rootNode.Elements())
            {
                if (node.Name.LocalName == "C1Template")
                {
                    CC1Template template = new CC1Template();
                    // The first template that fails to read ends the load with false, and the
                    // elements after it are not read.
                    returnValue = template.FromXml(node, "", isCopy, sendNotifications);
                    if (!returnValue)
                    {
                        return returnValue;
                    }
                    _C1Template.Add(template);
                }
                else
                {
                    _UnknownNodes.Add(node);
                }
            }
            // The list was filled directly, so the index is rebuilt to match it.
            RebuildDictionary();
            return returnValue;
        }

        public void Dispose()
        {
            // Disposing only empties the template list and the index.
            SetDefaultValues();
        }

        #endregion

        private void AddToDictionary(CC1Template template)
        {
            // Same identifier shape as in AddTemplate, so every template lands in the bucket its
            // lookups search.
            TemplateIdentifier tid = new TemplateIdentifier(template.TemplateType, (EDeviceTypes)template.DeviceTypes);
            // The first template of an identifier creates that identifier's bucket.
            if (!_TemplatesByIdentifier.TryGetValue(tid, out List<CC1Template> templates))
            {
                templates = new List<CC1Template>();
                _TemplatesByIdentifier.Add(tid, templates);
            }
            templates.Add(template);
        }
    }
}
