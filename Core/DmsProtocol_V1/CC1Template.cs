using Common;
using PelreTix;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// One stored template of the template library: a name, a description, the device families it
    /// is for and a model object (BaseObject) holding the channel parameters. Serialized as a
    /// "C1Template" XML element; the object goes inside under its class name, so loading makes an
    /// object of the same class.
    /// </summary>
    public class CC1Template : IRRoomRObj, INotifyPropertyChanged
    {
        private string _Name = string.Empty;
        private string _Description = string.Empty;
        private Constants.EDataType _TemplateType;
        private uint _DeviceTypes;
        private IChannel _BaseObject;

        public event PropertyChangedEventHandler PropertyChanged;

        public CC1Template()
        {
        }

        public CC1Template(CC1Template template) : this()
        {
            SetValues(template);
        }

        /// <summary>
        /// A template of the object's data type; the object is stored as given.
        /// </summary>
        public CC1Template(IChannel baseObject, EDeviceTypes deviceTypes, string name, string description) : this()
        {
            _BaseObject = baseObject;
            _TemplateType = baseObject.DataType;
            _DeviceTypes = (uint)deviceTypes;
            _Name = name;
            _Description = description ?? string.Empty;
        }

        #region Properties

        public string Name
        {
            get => _Name;
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        public string Description
        {
            get => _Description;
            set
            {
                if (_Description != value)
                {
                    _Description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        public Constants.EDataType TemplateType => _TemplateType;

        /// <summary>
        /// The data type as the number that commands carry (CAllocateAssetCmd.Type).
        /// </summary>
        public uint Type => (uint)_TemplateType;

        /// <summary>
        /// The EDeviceTypes mask of the families the template is for.
        /// </summary>
        public uint DeviceTypes => _DeviceTypes;

        public IChannel BaseObject
        {
            get => _BaseObject;
            set
            {
                _BaseObject = value;
                OnPropertyChanged(nameof(BaseObject));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes every value of the other template; the object is copied, so the two templates
        /// share none.
        /// </summary>
        public void SetValues(CC1Template template)
        {
            _TemplateType = template._TemplateType;
            _DeviceTypes = template._DeviceTypes;
            Name = template.Name;
            Description = template.Description;
            BaseObject = template.BaseObject == null ? null : CopyOf(template.BaseObject);
        }

        /// <summary>
        /// Loads the template's parameters into the object, which keeps its own location and name.
        /// </summary>
        public void ApplyTemplate(IRRoomRObj target)
        {
            if (target == null || BaseObject == null)
            {
                return;
            }
            XElement templateXml = new XElement("TemplateObject");
            BaseObject.ToXml(ref templateXml);
            if (target is CBaseObject baseTarget)
            {
                baseTarget.FromXml(templateXml.Elements().First(), keepPrivateSettings: true);
                return;
            }
            // A channel class of its own (the CP2 and Huddle ones) keeps its ID and names as a copy
            // (isCopy); its addresses, which the template's XML carries, are given back to it and its blocks.
            object own = Activator.CreateInstance(target.GetType(), target);
            target.FromXml(templateXml.Elements().First(), "", true);
            own.CopyPropertiesTo(target);
            ((dynamic)target).SetLocationNodes(((IChannel)target).LocationID.IDNode, false);
        }

        /// <summary>
        /// Equal when name, description, data type, device types and the object's XML are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is CC1Template other
                && other.Name == Name
                && other.Description == Description
                && other._TemplateType == _TemplateType
                && other._DeviceTypes == _DeviceTypes
                && XNode.DeepEquals(ObjectXml(other.BaseObject), ObjectXml(BaseObject));
        }

        public override int GetHashCode()
        {
            return (Name ?? string.Empty).GetHashCode() ^ _TemplateType.GetHashCode();
        }

        public void SetDefaultValues()
        {
            _Name = string.Empty;
            _Description = string.Empty;
            _TemplateType = 0;
            _DeviceTypes = 0;
            _BaseObject = null;
        }

        public bool IsValid()
        {
            return _BaseObject != null;
        }

        public bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool returnValue = true;
            try
            {
                XElement templateNode = new XElement(name == "" ? "C1Template" : name);
                templateNode.SetAttributeValue("XmlArrayIndex", index);
                templateNode.SetAttributeValue("Name", _Name);
                templateNode.SetAttributeValue("Description", _Description);
                templateNode.SetAttributeValue("TemplateType", (uint)_TemplateType);
                templateNode.SetAttributeValue("DeviceTypes", _DeviceTypes);
                if (_BaseObject != null)
                {
                    XElement objectNode = new XElement("BaseObject");
                    objectNode.SetAttributeValue("Type", _BaseObject.GetType().Name);
                    returnValue = _BaseObject.ToXml(ref objectNode);
                    templateNode.Add(objectNode);
                }
                rootNode.Add(templateNode);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        public bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            _Name = (string)rootNode.Attribute("Name") ?? string.Empty;
            _Description = (string)rootNode.Attribute("Description") ?? string.Empty;
            _TemplateType = (Constants.EDataType)Convert.ToUInt32((string)rootNode.Attribute("TemplateType") ?? "0");
            _DeviceTypes = Convert.ToUInt32((string)rootNode.Attribute("DeviceTypes") ?? "0");

            XElement objectNode = rootNode.Element("BaseObject");
            if (objectNode == null)
            {
                return true;
            }
            // The object is made from its class name, as C1Packet does for a zipped file.
            _BaseObject = C1Packet.GetObjectFromElementName((string)objectNode.Attribute("Type")) as IChannel;
            XElement content = objectNode.Elements().FirstOrDefault();
            return _BaseObject != null && content != null && ((IRRoomRObj)_BaseObject).FromXml(content, "", isCopy, sendNotifications);
        }

        #endregion

        private static IChannel CopyOf(IChannel source)
        {
            // a channel class that is no CBaseObject (the CP2 and Huddle ones) copies by its copy constructor
            if (source is not CBaseObject baseSource)
            {
                return (IChannel)Activator.CreateInstance(source.GetType(), source);
            }
            CBaseObject copy = (CBaseObject)Activator.CreateInstance(source.GetType());
            copy.SetValues(baseSource);
            return (IChannel)copy;
        }

        private static XElement ObjectXml(IChannel baseObject)
        {
            XElement xml = new XElement("BaseObject");
            baseObject?.ToXml(ref xml);
            // The room address is where an editor placed the object, and the object's name and
            // flow-view place are the channel's own (ApplyTemplate keeps them): no values of the template.
            xml.Descendants().Where(e => e.Name.LocalName.StartsWith("RoomLocationID") || e.Name.LocalName.StartsWith("FVDimensions")).Remove();
            xml.Elements().Attributes("Name").Remove();
            return xml;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
