using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// One channel connector. It holds nine numeric fields plus a location. It moves between a
    /// binary payload of type 1077, XML, and property access by numeric property ID, and it raises
    /// change notifications for the UI.
    /// </summary>
    public class CChannelConnector : IRRoomRObj, INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// The field order here is the same order the fields take in the payload. The payload is
        /// written field by field, not marshalled from this struct, so Pack = 1 does not change the
        /// wire format. Keep both orders in step anyway.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SChannelConnector
        {
            /// <summary>Index</summary>
            public System.Byte Index;
            /// <summary>ID</summary>
            public System.UInt32 ID;
            /// <summary>Mechanical Room or Way</summary>
            public System.UInt32 PhysRoomID;
            /// <summary>Hosting Component's ID (Amp, network switch)</summary>
            public System.UInt32 PhysComponentID;
            /// <summary>Enumeration defining which type of component (CompSettingPlate)</summary>
            public System.UInt16 PhysicalComponentType;
            /// <summary>Unique ID assign by RMR (CDN, Tuner ID)</summary>
            public System.UInt32 DeviceID;
            /// <summary>Enumeration defining which hospitality card(CTuner, NetIFC)</summary>
            public System.UInt16 DeviceConnectorType;
            /// <summary>Internal RMR CardID</summary>
            public System.UInt32 DeviceCardID;
            /// <summary>ID of the Hosting PLink Device (if any)</summary>
            public System.UInt32 HostPlinkDeviceID;
        }
        /// <summary>
        /// All property getters read from this struct. Equals, ToXml and GetPayloadData read the
        /// fields directly and do not go through the setters.
        /// </summary>
        private SChannelConnector _ChannelConnector;

        /// <summary>
        /// The location is the path of IDs from the root down to this object. GetLocalObject,
        /// SetLocalObject and the value accessors all match against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        #endregion

        #region XmlNodes and Attributes

        /// <summary>
        /// XML elements and attributes that FromXml does not recognise are kept here. ToXml writes
        /// them back out, so data written by other versions of the schema survives a round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion

        #region Constructors and Misc

        /// <summary>
        /// This one flag gates every notification from this object. SetSendNotification also passes
        /// it down to the location, but SetPayloadData and FromXml change only this object's flag.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public CChannelConnector()
        {
            // SetDefaultValues is virtual and runs here, before any derived constructor body. An
            // override therefore sees derived fields before they have been initialised. No handler
            // can be attached yet, so the notifications it raises reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Contructor that takes initial values as arguments
        /// </summary>
        public CChannelConnector(CChannelConnector channelconnector) : this()
        {
            // Defaults are applied first through this(), and then every field is overwritten from
            // the source. A null source throws NullReferenceException.
            SetValues(channelconnector);
        }

        /// <summary>
        /// Constructor that takes an SPayload as argument
        /// </summary>
        public CChannelConnector(C1Packet.SPayload payload) : this()
        {
            // If the payload type is not 1077, SetPayloadData returns false and the object keeps
            // its default values. The constructor does not report that failure.
            SetPayloadData(payload);
        }

        /// <summary>
        /// Constructor that takes an byte[] as argument
        /// </summary>
        public CChannelConnector(byte[] data) : this()
        {
            // The array must begin with a complete serialized payload at offset 0. The same type
            // check applies as in the payload constructor, and a mismatch silently leaves the
            // defaults.
            uint index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
        }

        ~CChannelConnector()
        {
        }

        #endregion

        #region IRRoomObj methods

        /// <summary>
        /// Index is the value used to order a set of objects.
        /// </summary>
        public System.Byte Index { 
            get { return _ChannelConnector.Index; }
            // Every setter follows one pattern: clamp to the type's range, check with IsValid…,
            // and store only if the check passes. A rejected value leaves the old one in place
            // with no error.
            set 
            {                 
                if(value != _ChannelConnector.Index)
                {
                    System.Byte tmpValue = value;
                    if(tmpValue > System.Byte.MaxValue)
                    {
                        tmpValue = System.Byte.MaxValue;
                    }
                    if(tmpValue < System.Byte.MinValue)
                    {
                        tmpValue = System.Byte.MinValue;
                    }

                    if(IsValidIndex(tmpValue))
                    {
                        _ChannelConnector.Index = tmpValue;
                    }
                }
                // The notification is raised even when the value is unchanged or rejected, so a
                // handler can fire without any real change.
                if(_SendNotification)
                {
                    OnPropertyChanged("Index");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public System.UInt32 ID { 
            get { return _ChannelConnector.ID; }
            set 
            {                 
                if(value != _ChannelConnector.ID)
                {
                    System.UInt32 tmpValue = value;
                    if(tmpValue > System.UInt32.MaxValue)
                    {
                        tmpValue = System.UInt32.MaxValue;
                    }
                    if(tmpValue < System.UInt32.MinValue)
                    {
                        tmpValue = System.UInt32.MinValue;
                    }

                    if(IsValidID(tmpValue))
                    {
                        _ChannelConnector.ID = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public System.UInt32 PhysRoomID { 
            get { return _ChannelConnector.PhysRoomID; }
            set 
            {                 
                if(value != _ChannelConnector.PhysRoomID)
                {
                    System.UInt32 tmpValue = value;
                    if(tmpValue > System.UInt32.MaxValue)
                    {
                        tmpValue = System.UInt32.MaxValue;
                    }
                    if(tmpValue < System.UInt32.MinValue)
                    {
                        tmpValue = System.UInt32.MinValue;
                    }

                    if(IsValidPhysRoomID(tmpValue))
                    {
                        _ChannelConnector.PhysRoomID = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("PhysRoomID");
                }
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public System.UInt32 PhysComponentID { 
            get { return _ChannelConnector.PhysComponentID; }
            set 
            {                 
                if(value != _ChannelConnector.PhysComponentID)
                {
                    System.UInt32 tmpValue = value;
                    if(tmpValue > System.UInt32.MaxValue)
                    {
                        tmpValue = System.UInt32.MaxValue;
                    }
                    if(tmpValue < System.UInt32.MinValue)
                    {
                        tmpValue = System.UInt32.MinValue;
                    }

                    if(IsValidPhysComponentID(tmpValue))
                    {
                        _ChannelConnector.PhysComponentID = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("PhysComponentID");
                }
            }
        }

        /// <summary>
        /// Enumeration
        /// </summary>
        public System.UInt16 PhysicalComponentType { 
            get { return _ChannelConnector.PhysicalComponentType; }
            set 
            {                 
                if(value != _ChannelConnector.PhysicalComponentType)
                {
                    System.UInt16 tmpValue = value;
                    if(tmpValue > System.UInt16.MaxValue)
                    {
                        tmpValue = System.UInt16.MaxValue;
                    }
                    if(tmpValue < System.UInt16.MinValue)
                    {
                        tmpValue = System.UInt16.MinValue;
                    }

                    if(IsValidPhysicalComponentType(tmpValue))
                    {
                        _ChannelConnector.PhysicalComponentType = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("PhysicalComponentType");
                }
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public System.UInt32 DeviceID { 
            get { return _ChannelConnector.DeviceID; }
            set 
            {                 
                if(value != _ChannelConnector.DeviceID)
                {
                    System.UInt32 tmpValue = value;
                    if(tmpValue > System.UInt32.MaxValue)
                    {
                        tmpValue = System.UInt32.MaxValue;
                    }
                    if(tmpValue < System.UInt32.MinValue)
                    {
                        tmpValue = System.UInt32.MinValue;
                    }

                    if(IsValidDeviceID(tmpValue))
                    {
                        _ChannelConnector.DeviceID = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("DeviceID");
                }
            }
        }

        /// <summary>
        /// Enumeration
        /// </summary>
        public System.UInt16 DeviceConnectorType { 
            get { return _ChannelConnector.DeviceConnectorType; }
            set 
            {                 
                if(value != _ChannelConnector.DeviceConnectorType)
                {
                    System.UInt16 tmpValue = value;
                    if(tmpValue > System.UInt16.MaxValue)
                    {
                        tmpValue = System.UInt16.MaxValue;
                    }
                    if(tmpValue < System.UInt16.MinValue)
                    {
                        tmpValue = System.UInt16.MinValue;
                    }

                    if(IsValidDeviceConnectorType(tmpValue))
                    {
                        _ChannelConnector.DeviceConnectorType = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("DeviceConnectorType");
                }
            }
        }

        /// <summary>
        /// The ID of the Device Card hosting this connector
        /// </summary>
        public System.UInt32 DeviceCardID { 
            get { return _ChannelConnector.DeviceCardID; }
            set 
            {                 
                if(value != _ChannelConnector.DeviceCardID)
                {
                    System.UInt32 tmpValue = value;
                    if(tmpValue > System.UInt32.MaxValue)
                    {
                        tmpValue = System.UInt32.MaxValue;
                    }
                    if(tmpValue < System.UInt32.MinValue)
                    {
                        tmpValue = System.UInt32.MinValue;
                    }

                    if(IsValidDeviceCardID(tmpValue))
                    {
                        _ChannelConnector.DeviceCardID = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("DeviceCardID");
                }
            }
        }

        /// <summary>
        /// ID of the Hosting PLink Device (if any)
        /// </summary>
        public System.UInt32 HostPlinkDeviceID { 
            get { return _ChannelConnector.HostPlinkDeviceID; }
            set 
            {                 
                // Unlike the other IDs, HostPlinkDeviceID is capped at 1000000000
                // (HostPlinkDeviceID_Max). For example, setting 1500000000 stores 1000000000.
                if(value != _ChannelConnector.HostPlinkDeviceID)
                {
                    System.UInt32 tmpValue = value;
                    if(tmpValue > 1000000000)
                    {
                        tmpValue = 1000000000;
                    }
                    if(tmpValue < System.UInt32.MinValue)
                    {
                        tmpValue = System.UInt32.MinValue;
                    }

                    if(IsValidHostPlinkDeviceID(tmpValue))
                    {
                        _ChannelConnector.HostPlinkDeviceID = tmpValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HostPlinkDeviceID");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Assigning a location raises no notification and does not copy the object. The connector
        /// then shares the instance that was passed in, and a null assignment is not rejected.
        /// </summary>
        public CLocationID LocationID { 
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Index_Max View
        /// </summary>
        public static System.Byte Index_Max
        {
            get { return System.Byte.MaxValue; }
        }
        
                /// <summary>
        /// Index_Min View
        /// </summary>
        public static System.Byte Index_Min
        {
            get { return System.Byte.MinValue; }
        }
        
                /// <summary>
        /// Index_Default View
        /// </summary>
        public static System.Byte Index_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// Index_Increment View
        /// </summary>
        public static System.Byte Index_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// Index_Precision View
        /// </summary>
        public static System.Byte Index_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// Index_ReadOnly View
        /// </summary>
        public static System.Boolean Index_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// Index_ArrayCount View
        /// </summary>
        public static System.UInt32 Index_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// Index_Description View
        /// </summary>
        public static System.String Index_Description
        {
            get { return "Index is the value used to order a set of objects."; }
        }
        
                /// <summary>
        /// Index_PropertyID View
        /// </summary>
        public static System.UInt32 Index_PropertyID
        {
            // 153 is the key GetValue and SetValue use for Index.
            get { return 153; }
        }
        
                /// <summary>
        /// ID_Max View
        /// </summary>
        public static System.UInt32 ID_Max
        {
            get { return System.UInt32.MaxValue; }
        }
        
                /// <summary>
        /// ID_Min View
        /// </summary>
        public static System.UInt32 ID_Min
        {
            get { return System.UInt32.MinValue; }
        }
        
                /// <summary>
        /// ID_Default View
        /// </summary>
        public static System.UInt32 ID_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// ID_Increment View
        /// </summary>
        public static System.UInt32 ID_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// ID_Precision View
        /// </summary>
        public static System.Byte ID_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// ID_ReadOnly View
        /// </summary>
        public static System.Boolean ID_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// ID_ArrayCount View
        /// </summary>
        public static System.UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// ID_Description View
        /// </summary>
        public static System.String ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        
                /// <summary>
        /// ID_PropertyID View
        /// </summary>
        public static System.UInt32 ID_PropertyID
        {
            // 154 is the key GetValue and SetValue use for ID.
            get { return 154; }
        }
        
                /// <summary>
        /// PhysRoomID_Max View
        /// </summary>
        public static System.UInt32 PhysRoomID_Max
        {
            get { return System.UInt32.MaxValue; }
        }
        
                /// <summary>
        /// PhysRoomID_Min View
        /// </summary>
        public static System.UInt32 PhysRoomID_Min
        {
            get { return System.UInt32.MinValue; }
        }
        
                /// <summary>
        /// PhysRoomID_Default View
        /// </summary>
        public static System.UInt32 PhysRoomID_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// PhysRoomID_Increment View
        /// </summary>
        public static System.UInt32 PhysRoomID_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// PhysRoomID_Precision View
        /// </summary>
        public static System.Byte PhysRoomID_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// PhysRoomID_ReadOnly View
        /// </summary>
        public static System.Boolean PhysRoomID_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// PhysRoomID_ArrayCount View
        /// </summary>
        public static System.UInt32 PhysRoomID_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// PhysRoomID_Description View
        /// </summary>
        public static System.String PhysRoomID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        
                /// <summary>
        /// PhysRoomID_PropertyID View
        /// </summary>
        public static System.UInt32 PhysRoomID_PropertyID
        {
            get { return 65783; }
        }
        
                /// <summary>
        /// PhysComponentID_Max View
        /// </summary>
        public static System.UInt32 PhysComponentID_Max
        {
            get { return System.UInt32.MaxValue; }
        }
        
                /// <summary>
        /// PhysComponentID_Min View
        /// </summary>
        public static System.UInt32 PhysComponentID_Min
        {
            get { return System.UInt32.MinValue; }
        }
        
                /// <summary>
        /// PhysComponentID_Default View
        /// </summary>
        public static System.UInt32 PhysComponentID_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// PhysComponentID_Increment View
        /// </summary>
        public static System.UInt32 PhysComponentID_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// PhysComponentID_Precision View
        /// </summary>
        public static System.Byte PhysComponentID_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// PhysComponentID_ReadOnly View
        /// </summary>
        public static System.Boolean PhysComponentID_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// PhysComponentID_ArrayCount View
        /// </summary>
        public static System.UInt32 PhysComponentID_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// PhysComponentID_Description View
        /// </summary>
        public static System.String PhysComponentID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        
                /// <summary>
        /// PhysComponentID_PropertyID View
        /// </summary>
        public static System.UInt32 PhysComponentID_PropertyID
        {
            get { return 65784; }
        }
        
                /// <summary>
        /// PhysicalComponentType_Max View
        /// </summary>
        public static System.UInt16 PhysicalComponentType_Max
        {
            get { return System.UInt16.MaxValue; }
        }
        
                /// <summary>
        /// PhysicalComponentType_Min View
        /// </summary>
        public static System.UInt16 PhysicalComponentType_Min
        {
            get { return System.UInt16.MinValue; }
        }
        
                /// <summary>
        /// PhysicalComponentType_Default View
        /// </summary>
        public static System.UInt16 PhysicalComponentType_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// PhysicalComponentType_Increment View
        /// </summary>
        public static System.UInt16 PhysicalComponentType_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// PhysicalComponentType_Precision View
        /// </summary>
        public static System.Byte PhysicalComponentType_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// PhysicalComponentType_ReadOnly View
        /// </summary>
        public static System.Boolean PhysicalComponentType_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// PhysicalComponentType_ArrayCount View
        /// </summary>
        public static System.UInt32 PhysicalComponentType_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// PhysicalComponentType_Description View
        /// </summary>
        public static System.String PhysicalComponentType_Description
        {
            get { return "Enumeration"; }
        }
        
                /// <summary>
        /// PhysicalComponentType_PropertyID View
        /// </summary>
        public static System.UInt32 PhysicalComponentType_PropertyID
        {
            get { return 65785; }
        }
        
                /// <summary>
        /// DeviceID_Max View
        /// </summary>
        public static System.UInt32 DeviceID_Max
        {
            get { return System.UInt32.MaxValue; }
        }
        
                /// <summary>
        /// DeviceID_Min View
        /// </summary>
        public static System.UInt32 DeviceID_Min
        {
            get { return System.UInt32.MinValue; }
        }
        
                /// <summary>
        /// DeviceID_Default View
        /// </summary>
        public static System.UInt32 DeviceID_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// DeviceID_Increment View
        /// </summary>
        public static System.UInt32 DeviceID_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// DeviceID_Precision View
        /// </summary>
        public static System.Byte DeviceID_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// DeviceID_ReadOnly View
        /// </summary>
        public static System.Boolean DeviceID_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// DeviceID_ArrayCount View
        /// </summary>
        public static System.UInt32 DeviceID_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// DeviceID_Description View
        /// </summary>
        public static System.String DeviceID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        
                /// <summary>
        /// DeviceID_PropertyID View
        /// </summary>
        public static System.UInt32 DeviceID_PropertyID
        {
            get { return 65786; }
        }
        
                /// <summary>
        /// DeviceConnectorType_Max View
        /// </summary>
        public static System.UInt16 DeviceConnectorType_Max
        {
            get { return System.UInt16.MaxValue; }
        }
        
                /// <summary>
        /// DeviceConnectorType_Min View
        /// </summary>
        public static System.UInt16 DeviceConnectorType_Min
        {
            get { return System.UInt16.MinValue; }
        }
        
                /// <summary>
        /// DeviceConnectorType_Default View
        /// </summary>
        public static System.UInt16 DeviceConnectorType_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// DeviceConnectorType_Increment View
        /// </summary>
        public static System.UInt16 DeviceConnectorType_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// DeviceConnectorType_Precision View
        /// </summary>
        public static System.Byte DeviceConnectorType_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// DeviceConnectorType_ReadOnly View
        /// </summary>
        public static System.Boolean DeviceConnectorType_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// DeviceConnectorType_ArrayCount View
        /// </summary>
        public static System.UInt32 DeviceConnectorType_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// DeviceConnectorType_Description View
        /// </summary>
        public static System.String DeviceConnectorType_Description
        {
            get { return "Enumeration"; }
        }
        
                /// <summary>
        /// DeviceConnectorType_PropertyID View
        /// </summary>
        public static System.UInt32 DeviceConnectorType_PropertyID
        {
            get { return 65787; }
        }
        
                /// <summary>
        /// DeviceCardID_Max View
        /// </summary>
        public static System.UInt32 DeviceCardID_Max
        {
            get { return System.UInt32.MaxValue; }
        }
        
                /// <summary>
        /// DeviceCardID_Min View
        /// </summary>
        public static System.UInt32 DeviceCardID_Min
        {
            get { return System.UInt32.MinValue; }
        }
        
                /// <summary>
        /// DeviceCardID_Default View
        /// </summary>
        public static System.UInt32 DeviceCardID_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// DeviceCardID_Increment View
        /// </summary>
        public static System.UInt32 DeviceCardID_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// DeviceCardID_Precision View
        /// </summary>
        public static System.Byte DeviceCardID_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// DeviceCardID_ReadOnly View
        /// </summary>
        public static System.Boolean DeviceCardID_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// DeviceCardID_ArrayCount View
        /// </summary>
        public static System.UInt32 DeviceCardID_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// DeviceCardID_Description View
        /// </summary>
        public static System.String DeviceCardID_Description
        {
            get { return "The ID of the Device Card hosting this connector"; }
        }
        
                /// <summary>
        /// DeviceCardID_PropertyID View
        /// </summary>
        public static System.UInt32 DeviceCardID_PropertyID
        {
            get { return 65999; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_Max View
        /// </summary>
        public static System.UInt32 HostPlinkDeviceID_Max
        {
            // This must agree with the cap in the HostPlinkDeviceID setter and in
            // IsValidHostPlinkDeviceID.
            get { return 1000000000; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_Min View
        /// </summary>
        public static System.UInt32 HostPlinkDeviceID_Min
        {
            get { return System.UInt32.MinValue; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_Default View
        /// </summary>
        public static System.UInt32 HostPlinkDeviceID_Default
        {
            get { return 0; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_Increment View
        /// </summary>
        public static System.UInt32 HostPlinkDeviceID_Increment
        {
            get { return 1; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_Precision View
        /// </summary>
        public static System.Byte HostPlinkDeviceID_Precision
        {
            get { return 1; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_ReadOnly View
        /// </summary>
        public static System.Boolean HostPlinkDeviceID_ReadOnly
        {
            get { return false; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_ArrayCount View
        /// </summary>
        public static System.UInt32 HostPlinkDeviceID_ArrayCount
        {
            get { return 0; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_Description View
        /// </summary>
        public static System.String HostPlinkDeviceID_Description
        {
            get { return "ID of the Hosting PLink Device (if any)"; }
        }
        
                /// <summary>
        /// HostPlinkDeviceID_PropertyID View
        /// </summary>
        public static System.UInt32 HostPlinkDeviceID_PropertyID
        {
            get { return 66157; }
        }
        
        #endregion

        #region RmrObj methods

        /// <summary>
        /// Sets all data fields to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {          
            // Each reset goes through a setter, so with notifications on, each one raises its own
            // event.
            Index = 0;
            ID = 0;
            PhysRoomID = 0;
            PhysComponentID = 0;
            PhysicalComponentType = 0;
            DeviceID = 0;
            DeviceConnectorType = 0;
            DeviceCardID = 0;
            HostPlinkDeviceID = 0;
            
            // The location is reset in place, not replaced, so any caller holding a reference to
            // it sees the reset.
            LocationID.SetDefaultValues();                                                                                         
        }

        /// <summary>
        /// Sets this objects values to another objects values
        /// </summary>
        /// <param name="channelconnector">The channelconnector to copy</param>
        public void SetValues(CChannelConnector channelconnector)
        {
            Index = channelconnector.Index;
            ID = channelconnector.ID;
            PhysRoomID = channelconnector.PhysRoomID;
            PhysComponentID = channelconnector.PhysComponentID;
            PhysicalComponentType = channelconnector.PhysicalComponentType;
            DeviceID = channelconnector.DeviceID;
            DeviceConnectorType = channelconnector.DeviceConnectorType;
            DeviceCardID = channelconnector.DeviceCardID;
            HostPlinkDeviceID = channelconnector.HostPlinkDeviceID;
            // The location is copied into a new instance, so the two connectors do not share one
            // location object afterwards.
            LocationID = new CLocationID(channelconnector.LocationID);
        }

        /// <summary>
        /// Overrides C# Equals method
        /// </summary>
        public override bool Equals(object other)
        {
            // Equality compares the raw stored fields and the location. Unknown XML attributes and
            // nodes are not part of it.
            return
                (other is CChannelConnector) &&
                this._ChannelConnector.Index == ((CChannelConnector)other)._ChannelConnector.Index &&
                this._ChannelConnector.ID == ((CChannelConnector)other)._ChannelConnector.ID &&
                this._ChannelConnector.PhysRoomID == ((CChannelConnector)other)._ChannelConnector.PhysRoomID &&
                this._ChannelConnector.PhysComponentID == ((CChannelConnector)other)._ChannelConnector.PhysComponentID &&
                this._ChannelConnector.PhysicalComponentType == ((CChannelConnector)other)._ChannelConnector.PhysicalComponentType &&
                this._ChannelConnector.DeviceID == ((CChannelConnector)other)._ChannelConnector.DeviceID &&
                this._ChannelConnector.DeviceConnectorType == ((CChannelConnector)other)._ChannelConnector.DeviceConnectorType &&
                this._ChannelConnector.DeviceCardID == ((CChannelConnector)other)._ChannelConnector.DeviceCardID &&
                this._ChannelConnector.HostPlinkDeviceID == ((CChannelConnector)other)._ChannelConnector.HostPlinkDeviceID &&
                _LocationID.Equals(((CChannelConnector)other)._LocationID);
        }

        /// <summary>
        /// Overrides C# GetHashCode method
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if the data in this object is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidIndex(_ChannelConnector.Index) ||
                IsValidID(_ChannelConnector.ID) ||
                IsValidPhysRoomID(_ChannelConnector.PhysRoomID) ||
                IsValidPhysComponentID(_ChannelConnector.PhysComponentID) ||
                IsValidPhysicalComponentType(_ChannelConnector.PhysicalComponentType) ||
                IsValidDeviceID(_ChannelConnector.DeviceID) ||
                IsValidDeviceConnectorType(_ChannelConnector.DeviceConnectorType) ||
                IsValidDeviceCardID(_ChannelConnector.DeviceCardID) ||
                IsValidHostPlinkDeviceID(_ChannelConnector.HostPlinkDeviceID);
        }

        /// <summary>
        /// Gets a RmrPayload containing the data in this object.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // true is returned only if the whole payload, including the location, was built
            // without an exception.
            bool success = true;
            // Type 1077 is the type SetPayloadData accepts and the type SetLocationNodes gives
            // this object's node. All three places must keep the same number.
            C1Packet.InitPayload(out payload, 1077, 10); 

            try
            {
                // The location is serialized first because its length determines the size of the
                // buffer.
                C1Packet.SPayload sub_payload;
                _LocationID.GetPayloadData(out sub_payload);

                UInt32 payload_index = 0;
                // The fixed fields take 29 bytes: Index 1, five UInt32 fields at 4 each, and two
                // UInt16 fields at 2 each (1 + 20 + 4 + 4 = 29), written here as 21 + 8. The
                // serialized location follows them. For example, a location payload of 40 bytes
                // gives a buffer of 69 bytes. If a field is added or resized, this number must
                // change along with the write sequence below and the read sequence in
                // SetPayloadData.
                UInt32 payload_size = 21 + 8 + sub_payload.Header.PayloadLength;
                payload.Payload = new byte[payload_size];

                // The write order is the wire layout, and SetPayloadData reads in exactly this
                // order: Index, ID, PhysRoomID, PhysComponentID, PhysicalComponentType, DeviceID,
                // DeviceConnectorType, DeviceCardID, HostPlinkDeviceID, then the location.
                // BitConverter uses the machine's byte order, so both ends must agree on it.
                payload.Payload[payload_index++] = _ChannelConnector.Index;
                BitConverter.GetBytes(_ChannelConnector.ID).CopyTo(payload.Payload, payload_index); payload_index += 4;
                BitConverter.GetBytes(_ChannelConnector.PhysRoomID).CopyTo(payload.Payload, payload_index); payload_index += 4;
                BitConverter.GetBytes(_ChannelConnector.PhysComponentID).CopyTo(payload.Payload, payload_index); payload_index += 4;
                BitConverter.GetBytes(_ChannelConnector.PhysicalComponentType).CopyTo(payload.Payload, payload_index); payload_index += 2;
                BitConverter.GetBytes(_ChannelConnector.DeviceID).CopyTo(payload.Payload, payload_index); payload_index += 4;
                BitConverter.GetBytes(_ChannelConnector.DeviceConnectorType).CopyTo(payload.Payload, payload_index); payload_index += 2;
                BitConverter.GetBytes(_ChannelConnector.DeviceCardID).CopyTo(payload.Payload, payload_index); payload_index += 4;
                BitConverter.GetBytes(_ChannelConnector.HostPlinkDeviceID).CopyTo(payload.Payload, payload_index); payload_index += 4;

                // The location goes in at offset 29, right after HostPlinkDeviceID. It is written
                // as a complete payload, header included, so ByteArrayToPayload can read it back
                // from the same offset.
                C1Packet.PayloadToByteArray(sub_payload).CopyTo(payload.Payload, payload_index);
                payload_index += sub_payload.Header.PayloadLength;
                // This must run after the buffer is filled, because it sets the header length from
                // the finished payload. Callers such as SetLocationNodes read that length
                // afterwards.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Sets the data fields in this object to the data given in payload.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type is rejected whole: nothing is assigned and false is
            // returned.
            if(payload.Header.PayloadType == 1077)
            {
                try
                {
                    // With notifications off, the field setters below raise nothing. After the
                    // fields are set, one "ChannelConnector" notification stands in for them all.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 payload_index = 0;
                    Index = payload.Payload[payload_index++];

                    // For a copy, the object keeps its own ID. The read offset still moves past
                    // those 4 bytes, so every later field stays aligned with the layout in
                    // GetPayloadData.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payload_index);
                    }
                    payload_index += 4;

                    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)payload_index); payload_index += 4;
                    PhysComponentID = BitConverter.ToUInt32(payload.Payload, (int)payload_index); payload_index += 4;
                    PhysicalComponentType = BitConverter.ToUInt16(payload.Payload, (int)payload_index); payload_index += 2;
                    DeviceID = BitConverter.ToUInt32(payload.Payload, (int)payload_index); payload_index += 4;
                    DeviceConnectorType = BitConverter.ToUInt16(payload.Payload, (int)payload_index); payload_index += 2;
                    DeviceCardID = BitConverter.ToUInt32(payload.Payload, (int)payload_index); payload_index += 4;
                    HostPlinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)payload_index); payload_index += 4;

                    // The offset is passed by ref and moves past the location payload. At this
                    // point it must be 29, the start of the location written by GetPayloadData.
                    C1Packet.SPayload sub_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payload_index);
                    // For a copy, the object also keeps its own location, so only the plain fields
                    // are taken from the payload.
                    if(!isCopy)
                    {
                        LocationID.SetPayloadData(sub_payload, isCopy, sendNotifications);
                    }

                    // Notifications are turned back on only on this path. A single aggregate event
                    // is raised in place of one event per field.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ChannelConnector");
                    }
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

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// This function sets the Location Nodes for this object and all child objects.  AddNode indicates whether
        /// to add this objects location node to the list of Nodes.  The passed-in Location Nodes are meant to describe
        /// the objects that contain this object.  They should not contain the ID of this object
        /// RmrRootManager calls this function with nodes of length 0 to kick off the process.
        /// </summary>
        /// <param name = "nodes">An array of Location Nodes to be set.</param>
        /// <param name = "addNode">A bool that determines if this objects location node should be added to the list of passed-in.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // The parent path is extended with this object's node, and the location is rebuilt
            // from that. For example, two parent nodes give a location of three nodes: the two
            // parents, then this object's ID with type 1077.
            if(addNode)
            {
                CIDNode thisNode = new CIDNode();
                // The ID is captured now. If ID changes later, the location keeps the old value
                // until this method runs again.
                thisNode.ObjectID = ID;
                thisNode.Type = 1077;
                // The incoming array is copied, not modified, so the caller's array stays valid
                // for sibling objects.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                    
                for(int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = thisNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload payloadData;
                LocationID.GetPayloadData(out payloadData);
                // TotalSize is taken from the serialized length after the IDNode array is
                // assigned. Setting it before the assignment would record the old size.
                LocationID.TotalSize = payloadData.Header.PayloadLength;
            }
            
          
        }      

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// This function returns the object that is described by a Location ID. In this function if the ID matches this object it's instance is returned.
        /// If the ID describes a child of this object, then the child object is handled by GetLocalObjectFromChild.
        /// </summary>
        /// <returns>The reference to the object that is described by the location ID.</returns>
        /// <param name="locationid">The location ID that describes a location for an object.</param>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnVal = null;
            CLocationID thisLocationID = LocationID;

            // This object can match only if its path is no longer than the requested one. A
            // shorter request returns null.
            if(thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                // Every node of this object's path must equal the node at the same position in the
                // request. In other words, this object's path must be a prefix of the request.
                for(ushort i = 0; i != thisLocationID.IDNode.Length; i++)
                {
                    if(!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if(match)
                {
                    // An equal length means the request names this object. A longer one names
                    // something below it, and the base class has nothing below, so
                    // GetLocalObjectFromChild returns null here.
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length) 
                    {
                        returnVal = GetLocalObjectFromChild(locationid);
                    }
                    else 
                    {
                        returnVal = this;
                    }
                }
            }
            return returnVal;
        }

        /// <summary>
        /// This function sets a child object that matches the passed Location ID to object that is passed in. If the child object that is to be set
        /// does not exist in the object calling this function (as indicated by the lack of a handler in the switch statement for this function), 
        /// the value is set any further down and the value returned will be false.
        /// </summary>
        /// <param name = "locationid">The location ID that indicates where the value should be set.</param>
        /// <param name = "obj">The object that should be set to where the location ID points.</param>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnVal = false;
            CLocationID thisLocationID = LocationID;

            // The prefix matching here follows the same rules as in GetLocalObject.
            if(thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for(ushort i = 0; i != thisLocationID.IDNode.Length; i++)
                {
                    if(!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if(match)
                {
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length) 
                    {
                        //Passed in Location is a child, so drill into the children
                        returnVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CChannelConnector)
                    {
                        //This is the correct location, so check that the object is the correct type - then set the values
                        SetValues((CChannelConnector)obj);
                        returnVal = true;
                    }
                }
            }
            return returnVal;
        }

        /// <summary>
        /// This function returns the value for a given location ID and property ID.
        /// </summary>
        /// <returns>The value of the property that can be found at the object indicated by the passed-in Location ID.</returns>
        /// <param name="locationid">The location ID indicates the object to delve into to find the requested value.</param>
        /// <param name="propertyid">The ID of the requested property.</param>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnVal = null;
            // dynamic lets a child returned by an override be asked for its own GetValue without a
            // shared interface.
            dynamic LocalObj = GetLocalObject(locationid);

            if(LocalObj != null)
            {
                // When the location resolves to this object, the value is read from this object.
                // An unknown property ID gives null.
                if(LocalObj is CChannelConnector)
                {
                    // The case labels are the _PropertyID values above.
                    switch(propertyid)
                    {
                        case 153 : returnVal = Index; break;
                        case 154 : returnVal = ID; break;
                        case 65783 : returnVal = PhysRoomID; break;
                        case 65784 : returnVal = PhysComponentID; break;
                        case 65785 : returnVal = PhysicalComponentType; break;
                        case 65786 : returnVal = DeviceID; break;
                        case 65787 : returnVal = DeviceConnectorType; break;
                        case 65999 : returnVal = DeviceCardID; break;
                        case 66157 : returnVal = HostPlinkDeviceID; break;
                        default:  break;
                    }
                }
                else
                {
                    // This branch is reached only when an override of GetLocalObjectFromChild
                    // returns a different object, and that object must have a GetValue method.
                    returnVal = LocalObj.GetValue(locationid, propertyid);
                }
            }
            return returnVal;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// This function sets the value of a property to the object at a given location ID.  If the indicated child object
        /// does not have the specified property, the query will be pased along and the return value will be false.
        /// </summary>
        /// <returns>True if the value was set.</returns>
        /// <param name="locationid">The location ID indicating the object for which the value should be set.</param>
        /// <param name="propertyid">The ID of the property that should be set.</param>
        /// <param name="value">The value to set to the property - must be type cast correctly.</param>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool returnVal = false;
            // A location that resolves to nothing returns false. A location that resolves to this
            // object returns true even for an unknown property ID.
            dynamic LocalObj = GetLocalObject(locationid);
            
            if(LocalObj != null)
            {
                if(LocalObj is CChannelConnector)
                {
                    switch(propertyid)
                    {
                        // The Convert calls throw on values out of range or not convertible. For
                        // example, 300 to Byte throws OverflowException, and the exception goes to
                        // the caller. A value that converts still goes through the setter's clamp
                        // and check.
                        case 153 : Index = Convert.ToByte(value); break;
                        case 154 : ID = Convert.ToUInt32(value); break;
                        case 65783 : PhysRoomID = Convert.ToUInt32(value); break;
                        case 65784 : PhysComponentID = Convert.ToUInt32(value); break;
                        case 65785 : PhysicalComponentType = Convert.ToUInt16(value); break;
                        case 65786 : DeviceID = Convert.ToUInt32(value); break;
                        case 65787 : DeviceConnectorType = Convert.ToUInt16(value); break;
                        case 65999 : DeviceCardID = Convert.ToUInt32(value); break;
                        case 66157 : HostPlinkDeviceID = Convert.ToUInt32(value); break;
                        default:  break;
                    }
                    // true here means the location matched. It does not confirm that a property
                    // was set.
                    returnVal = true;
                }
                else
                {
                    returnVal = LocalObj.SetValue(locationid, propertyid, value);
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Takes an XElement and builds a node for this object from it.  If this object has child objects
        /// they are passed the root node for this object.
        /// </summary>
        /// <param name = "rootNode">The node that this objects node should be a child node of</param>
        /// <param name = "name">An alternative non-default name for the ObjectName element</param>
        /// <param name = "index">An optional index if this object lives in an object array</param>

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool returnVal = true;

            try
            {
                // Node name: "ChannelConnector" by default. Given name "Foo", it is
                // "Foo_ChannelConnector".
                XElement ChannelConnectorNode = new XElement(name == "" ? "ChannelConnector" : name + "_ChannelConnector");

                // XmlArrayIndex is written for ordering in arrays. FromXml reads it but does not
                // keep it.
                ChannelConnectorNode.SetAttributeValue("XmlArrayIndex", index);
                ChannelConnectorNode.SetAttributeValue("Index", _ChannelConnector.Index);
                ChannelConnectorNode.SetAttributeValue("ID", _ChannelConnector.ID);
                ChannelConnectorNode.SetAttributeValue("PhysRoomID", _ChannelConnector.PhysRoomID);
                ChannelConnectorNode.SetAttributeValue("PhysComponentID", _ChannelConnector.PhysComponentID);
                ChannelConnectorNode.SetAttributeValue("PhysicalComponentType", _ChannelConnector.PhysicalComponentType);
                ChannelConnectorNode.SetAttributeValue("DeviceID", _ChannelConnector.DeviceID);
                ChannelConnectorNode.SetAttributeValue("DeviceConnectorType", _ChannelConnector.DeviceConnectorType);
                ChannelConnectorNode.SetAttributeValue("DeviceCardID", _ChannelConnector.DeviceCardID);
                ChannelConnectorNode.SetAttributeValue("HostPlinkDeviceID", _ChannelConnector.HostPlinkDeviceID);

                // Unknown attributes are written after the known ones. SetAttributeValue replaces
                // an attribute of the same name, so one kept under a known name would overwrite
                // that field's value.
                foreach(XAttribute attrib in _UnknownAttributes)
                {
                    ChannelConnectorNode.SetAttributeValue(attrib.Name, attrib.Value);
                }

                // The location is written as a child element. If that fails, the method returns
                // before this node is added to rootNode, so nothing partial is attached.
                returnVal = LocationID.ToXml(ref ChannelConnectorNode, "LocationID", 0);
                if(!returnVal)
                {
                    return returnVal;
                }

                foreach(XElement node in _UnknownNodes)
                {
                    ChannelConnectorNode.Add(node);
                }

                // The node is attached last, so rootNode changes only when everything above
                // succeeded.
                rootNode.Add(ChannelConnectorNode);
            }
            catch
            {
                returnVal = false;
            }

            return returnVal;
        }

        /// <summary>
        /// Takes a node as an argument and sets this objects data, or creates a child object for this object from the node.
        /// </summary>
        /// <param name = "rootNode">The node containing the data for this object (or a child).</param>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;

            // The unknown lists are cleared first, so they hold only what this call finds. ToXml
            // then writes back exactly that.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            string name2;
            foreach(XAttribute attrib in rootNode.Attributes())
            {
                name2 = attrib.Name.LocalName;
                switch(name2)
                {
                    // Each value goes through its setter. Convert throws on text that is not
                    // numeric or is out of range, and that exception is not caught here.
                    case "Index": Index = Convert.ToByte(attrib.Value); break;
                    // For a copy, the object keeps its own ID, as it does in SetPayloadData.
                    case "ID": if (isCopy == true) {break;} ID = Convert.ToUInt32(attrib.Value); break;
                    case "PhysRoomID": PhysRoomID = Convert.ToUInt32(attrib.Value); break;
                    case "PhysComponentID": PhysComponentID = Convert.ToUInt32(attrib.Value); break;
                    case "PhysicalComponentType": PhysicalComponentType = Convert.ToUInt16(attrib.Value); break;
                    case "DeviceID": DeviceID = Convert.ToUInt32(attrib.Value); break;
                    case "DeviceConnectorType": DeviceConnectorType = Convert.ToUInt16(attrib.Value); break;
                    case "DeviceCardID": DeviceCardID = Convert.ToUInt32(attrib.Value); break;
                    case "HostPlinkDeviceID": HostPlinkDeviceID = Convert.ToUInt32(attrib.Value); break;
                
                    // XmlArrayIndex is parsed but discarded. It is listed only so it does not end
                    // up among the unknown attributes and get written twice.
                    case "XmlArrayIndex":  Convert.ToUInt32(attrib.Value); break;
                    default:
                        _UnknownAttributes.Add(attrib);
                        break;
                }                
            }
            
            foreach(XElement node in rootNode.Elements())
            {
                name2 = node.Name.LocalName;
                switch(name2)
                {
                    // Both element names are read into the same location, and a failure there
                    // stops parsing at once.
                    case "LocationID":  returnVal = LocationID.FromXml(node);
                        if(!returnVal)
                        {
                            return returnVal;
                        }
                        break;
                
                    // The prefixed element name is accepted as another name for the location node.
                    case "LocationID_LocationID": returnVal = LocationID.FromXml(node);
                        if(!returnVal)
                        {
                            return returnVal;
                        }
                        break;
                    default:
                        // Elements not recognised are kept as they are for ToXml to write back.
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            // Notifications are restored only on the path that reaches here. One aggregate
            // "ChannelConnector" event replaces the per-field events.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("ChannelConnector");
            }

            return returnVal;
        }

        /// <summary>
        /// Clears the kept unknown XML on this object and its location, so the next ToXml writes
        /// only known data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Unlike the flag handling inside SetPayloadData and FromXml, this also reaches the
        /// location.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "index">The index to checkfor validity</param>
        protected bool IsValidIndex(System.Byte index)
        {
            bool returnval = true;
            
            // The accepted range is 0 to 255, the full Byte range, so every Byte value passes.
            if(index < 0 || index > 255)
            {
                returnval = false;
            }
            else if(index % 1 != 0 && index != 255)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "id">The id to checkfor validity</param>
        protected bool IsValidID(System.UInt32 id)
        {
            bool returnval = true;
            
            if(id < 0 || id > 4294967295)
            {
                returnval = false;
            }
            else if(id % 1 != 0 && id != 4294967295)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "physRoomID">The physRoomID to checkfor validity</param>
        protected bool IsValidPhysRoomID(System.UInt32 physRoomID)
        {
            bool returnval = true;
            
            if(physRoomID < 0 || physRoomID > 4294967295)
            {
                returnval = false;
            }
            else if(physRoomID % 1 != 0 && physRoomID != 4294967295)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "physComponentID">The physComponentID to checkfor validity</param>
        protected bool IsValidPhysComponentID(System.UInt32 physComponentID)
        {
            bool returnval = true;
            
            if(physComponentID < 0 || physComponentID > 4294967295)
            {
                returnval = false;
            }
            else if(physComponentID % 1 != 0 && physComponentID != 4294967295)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "physicalComponentType">The physicalComponentType to checkfor validity</param>
        protected bool IsValidPhysicalComponentType(System.UInt16 physicalComponentType)
        {
            bool returnval = true;
            
            if(physicalComponentType < 0 || physicalComponentType > 65535)
            {
                returnval = false;
            }
            else if(physicalComponentType % 1 != 0 && physicalComponentType != 65535)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "deviceID">The deviceID to checkfor validity</param>
        protected bool IsValidDeviceID(System.UInt32 deviceID)
        {
            bool returnval = true;
            
            if(deviceID < 0 || deviceID > 4294967295)
            {
                returnval = false;
            }
            else if(deviceID % 1 != 0 && deviceID != 4294967295)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "deviceConnectorType">The deviceConnectorType to checkfor validity</param>
        protected bool IsValidDeviceConnectorType(System.UInt16 deviceConnectorType)
        {
            bool returnval = true;
            
            if(deviceConnectorType < 0 || deviceConnectorType > 65535)
            {
                returnval = false;
            }
            else if(deviceConnectorType % 1 != 0 && deviceConnectorType != 65535)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "deviceCardID">The deviceCardID to checkfor validity</param>
        protected bool IsValidDeviceCardID(System.UInt32 deviceCardID)
        {
            bool returnval = true;
            
            if(deviceCardID < 0 || deviceCardID > 4294967295)
            {
                returnval = false;
            }
            else if(deviceCardID % 1 != 0 && deviceCardID != 4294967295)
            {
                returnval = false;
            }

            return returnval;
        }
        
        /// <summary>
        /// This function returns a boolean that indicates if the value passed in is within the
        /// range of what is allowed for a ChannelConnector.  It also ensures that the value
        /// is correct based on the Increment property.
        /// </summary>
        /// <returns true if the value is within range and is a valid increment</returns>
        /// <param name = "hostPlinkDeviceID">The hostPlinkDeviceID to checkfor validity</param>
        protected bool IsValidHostPlinkDeviceID(System.UInt32 hostPlinkDeviceID)
        {
            bool returnval = true;
            
            // The accepted range is 0 to 1000000000. The setter clamps to that cap before calling
            // this check.
            if(hostPlinkDeviceID < 0 || hostPlinkDeviceID > 1000000000)
            {
                returnval = false;
            }
            else if(hostPlinkDeviceID % 1 != 0 && hostPlinkDeviceID != 1000000000)
            {
                returnval = false;
            }

            return returnval;
        }

        #endregion        

        #region Overrides and Virtuals

        /// <summary>
        /// This function is used to see if the location ID of the object
        /// matches the argument locationID.  This is meant for internal 
        /// use mostly.  It is necessary because operators as virtual methods.
        /// It may change in future versions.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            // This compares locations only and ignores the other fields. GetLocalObject does its
            // own node-by-node prefix match instead.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// This function is called by GetLocalObject in order to get the requested
        /// object out of a child object.
        /// </summary>
        /// <returns>The object in the child object typed as an object</returns>
        /// <param name="locationid">The location ID which describes how to
        /// get to the requested object.</param>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // The base connector has no children, so a path longer than its own never resolves.
            // Objects with children override this.
            return null;
        }

        /// <summary>
        /// Sets a child object to the local object.  For example an RmrLevel2 object
        /// must pass set values for RmrLevel3 objects.  SetLocalObjectToChild must be 
        /// overidden in any objects that have child objects.
        /// </summary>
        /// <returns>True if the value has been set in the object or one of its childen</returns>
        /// <param name="locationid">The locationid which indicates where to set the object.</param>
        /// <param name="obj">The object to set.</param>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // The base connector has no children, so setting below it always returns false.
            // Objects with children override this.
            return false;
        }

        #endregion

        #region INotify Stuff

        /// <summary>
        /// Event Handler, used by the UI
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends a notification when a property is changed
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the flag are required. While the flag is off, events are
            // dropped, not queued.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
