using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    using static C1Packet;

    public class CDeviceResource : IRRoomRObj, INotifyPropertyChanged
    {
        #region member structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SDeviceResource
        {
            public string Name;
            public uint ID;
            public uint PropertyID;
            public uint DevicePoolResourceID;
            public uint SubroomID;
            public ushort DeviceResourceType;
            public uint DeviceProductID;
            public uint Index;
            public bool IsEnabled;
            public ushort IDofDevice;
        }
        #endregion

        #region member variables
        private SDeviceResource _DeviceResource;

        private CLocationID _LocationID = new CLocationID();

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;
        #endregion

        #region constructor/destructor
        /// <summary>
        /// Constructor that will initialize the object to its default values.
        /// </summary>
        public CDeviceResource()
        {
            _DeviceResource.Name = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor that will copy in the values another instance of the same object.
        /// </summary>
        /// <param name="deviceresource"> The other instance of this object. </param>
        public CDeviceResource(CDeviceResource deviceresource) : this()
        {
            SetValues(deviceresource);
        }

        /// <summary>
        /// Constructor that will set the values of the object using a binary payload.
        /// </summary>
        /// <param name="payload"> The binary payload containing the object data. </param>
        public CDeviceResource(SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Constructor that will set the values of the object using raw binary data.
        /// </summary>
        /// <param name="data"> The binary data containing the object data. </param>
        public CDeviceResource(byte[] data) : this()
        {
            uint index = 0;
            SPayload payload = ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CDeviceResource()
        {
        }
        #endregion

        #region public variables

        /// <summary>
        /// Gets or sets the name of the device resource
        /// </summary>
        public string Name
        {
            get
            {
                return _DeviceResource.Name; 
            }
            set
            {
                if (value != _DeviceResource.Name)
                {
                    string newValue = value;
                    // Additional limitation checks
                    if (IsValidName(newValue))
                    {
                        _DeviceResource.Name = newValue;                      
                    }
                }

                // The change event is raised even when the value was equal or was rejected by
                // validation, so a listener cannot tell from the event whether anything changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Gets or sets the id of the device resource
        /// </summary>
        public uint ID
        {
            get
            {
                return _DeviceResource.ID; 
            }
            set
            {
                if (value != _DeviceResource.ID)
                {
                    // Cap/Floor value
                    uint newValue = value;
                    if (newValue > UInt32.MaxValue)
                    {
                        newValue = UInt32.MaxValue;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidID(newValue))
                    {
                        _DeviceResource.ID = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property id of the device resource
        /// </summary>
        public uint PropertyID
        {
            get
            {
                return _DeviceResource.PropertyID; 
            }
            set
            {
                if (value != _DeviceResource.PropertyID)
                {
                    // Cap/Floor value
                    uint newValue = value;
                    if (newValue > UInt32.MaxValue)
                    {
                        newValue = UInt32.MaxValue;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidPropertyID(newValue))
                    {
                        _DeviceResource.PropertyID = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PropertyID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the device pool resource id of the device resource
        /// </summary>
        public uint DevicePoolResourceID
        {
            get
            {
                return _DeviceResource.DevicePoolResourceID; 
            }
            set
            {
                if (value != _DeviceResource.DevicePoolResourceID)
                {
                    // Cap/Floor value
                    uint newValue = value;
                    if (newValue > UInt32.MaxValue)
                    {
                        newValue = UInt32.MaxValue;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidDevicePoolResourceID(newValue))
                    {
                        _DeviceResource.DevicePoolResourceID = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DevicePoolResourceID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the subroom id of the device resource
        /// </summary>
        public uint SubroomID
        {
            get
            {
                return _DeviceResource.SubroomID; 
            }
            set
            {
                if (value != _DeviceResource.SubroomID)
                {
                    // Cap/Floor value
                    uint newValue = value;
                    if (newValue > UInt32.MaxValue)
                    {
                        newValue = UInt32.MaxValue;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidSubroomID(newValue))
                    {
                        _DeviceResource.SubroomID = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SubroomID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the device resource type of the device resource
        /// </summary>
        public ushort DeviceResourceType
        {
            get
            {
                return _DeviceResource.DeviceResourceType; 
            }
            set
            {
                if (value != _DeviceResource.DeviceResourceType)
                {
                    // Cap/Floor value
                    ushort newValue = value;
                    if (newValue > UInt16.MaxValue)
                    {
                        newValue = UInt16.MaxValue;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidDeviceResourceType(newValue))
                    {
                        _DeviceResource.DeviceResourceType = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceResourceType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the device product id of the device resource host
        /// </summary>
        public uint DeviceProductID
        {
            get
            {
                return _DeviceResource.DeviceProductID; 
            }
            set
            {
                if (value != _DeviceResource.DeviceProductID)
                {
                    // Cap/Floor value
                    uint newValue = value;
                    // The product id is capped at 0xFFFF, which matches DeviceProductID_Max, even
                    // though the field is a uint. For example, 70000 is stored as 65535.
                    if (newValue > 0xFFFF)
                    {
                        newValue = 0xFFFF;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidDeviceProductID(newValue))
                    {
                        _DeviceResource.DeviceProductID = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceProductID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the index (of the block, fader, gateing group etc) of the device resource host
        /// </summary>
        public uint Index
        {
            get
            {
                return _DeviceResource.Index; 
            }
            set
            {
                if (value != _DeviceResource.Index)
                {
                    // Cap/Floor value
                    uint newValue = value;
                    // The index is capped at 0xFFFF in the same way. 0x10000 is stored as 0xFFFF.
                    if (newValue > 0xFFFF)
                    {
                        newValue = 0xFFFF;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidIndex(newValue))
                    {
                        _DeviceResource.Index = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Index");
                }
            }
        }

        /// <summary>
        /// Gets or sets the is enabled flag of the device resource
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _DeviceResource.IsEnabled; 
            }
            set
            {
                if (value != _DeviceResource.IsEnabled)
                {
                    bool newValue = value;
                    // Additional limitation checks
                    if (IsValidIsEnabled(newValue))
                    {
                        _DeviceResource.IsEnabled = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// Gets or sets the id of the device holding the resource
        /// </summary>
        public ushort IDofDevice
        {
            get
            {
                return _DeviceResource.IDofDevice; 
            }
            set
            {
                if (value != _DeviceResource.IDofDevice)
                {
                    // Cap/Floor value
                    ushort newValue = value;
                    if (newValue > UInt16.MaxValue)
                    {
                        newValue = UInt16.MaxValue;   
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;     
                    }
                    // Additional limitation checks
                    if (IsValidIDofDevice(newValue))
                    {
                        _DeviceResource.IDofDevice = newValue;                      
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("IDofDevice");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Gets or sets the location id of the device resource
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // The reference is stored as given, with no copy and no change event. Callers that
                // pass the same instance share it with this object.
                _LocationID = value;
            }
        }

        #endregion

        #region property attributes

        /// <summary>
        ///  Gets the maximum value of Name.
        /// </summary>
        public static uint Name_Max
        {
            get { return 256;}
        }
 
        /// <summary>
        ///  Gets the minimum value of Name.
        /// </summary>
        public static uint Name_Min
        {
            get { return 0;}
        }
 
        /// <summary>
        ///  Gets the default value of Name.
        /// </summary>
        public static string Name_Default
        {
            get { return "1";}
        }
 
        /// <summary>
        ///  Gets the increment of Name.
        /// </summary>
        public static uint Name_Increment
        {
            get { return 1;}
        }
 
        /// <summary>
        ///  Gets the precision of Name.
        /// </summary>
        public static byte Name_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool Name_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint Name_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of Name
        /// </summary>
        public static string Name_Description
        {
            get {return "Name is the user defined name that will be given to an object."; }
        }
        
        /// <summary>
        ///  Gets the property ID of Name
        /// </summary>
        public static uint Name_PropertyID
        {
            get {return 0; }
        }
        /// <summary>
        ///  Gets the maximum value of ID.
        /// </summary>
        public static uint ID_Max
        {
            get { return 0xFFFFFFFF;}
        }

        /// <summary>
        ///  Gets the minimum value of ID.
        /// </summary>
        public static uint ID_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of ID.
        /// </summary>
        public static uint ID_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of ID.
        /// </summary>
        public static uint ID_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of ID.
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of ID
        /// </summary>
        public static string ID_Description
        {
            get {return "ID is a value that will uniquely identify an object."; }
        }
        
        /// <summary>
        ///  Gets the property ID of ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get {return 154; }
        }
        /// <summary>
        ///  Gets the maximum value of PropertyID.
        /// </summary>
        public static uint PropertyID_Max
        {
            get { return 0xFFFFFFFF;}
        }

        /// <summary>
        ///  Gets the minimum value of PropertyID.
        /// </summary>
        public static uint PropertyID_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of PropertyID.
        /// </summary>
        public static uint PropertyID_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of PropertyID.
        /// </summary>
        public static uint PropertyID_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of PropertyID.
        /// </summary>
        public static byte PropertyID_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool PropertyID_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint PropertyID_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of PropertyID
        /// </summary>
        public static string PropertyID_Description
        {
            get {return "PropertyID will hold the enumeration for a property or overridden property."; }
        }
        
        /// <summary>
        ///  Gets the property ID of PropertyID
        /// </summary>
        public static uint PropertyID_PropertyID
        {
            get {return 158; }
        }
        /// <summary>
        ///  Gets the maximum value of DevicePoolResourceID.
        /// </summary>
        public static uint DevicePoolResourceID_Max
        {
            get { return 0xFFFFFFFF;}
        }

        /// <summary>
        ///  Gets the minimum value of DevicePoolResourceID.
        /// </summary>
        public static uint DevicePoolResourceID_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of DevicePoolResourceID.
        /// </summary>
        public static uint DevicePoolResourceID_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of DevicePoolResourceID.
        /// </summary>
        public static uint DevicePoolResourceID_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of DevicePoolResourceID.
        /// </summary>
        public static byte DevicePoolResourceID_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool DevicePoolResourceID_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint DevicePoolResourceID_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of DevicePoolResourceID
        /// </summary>
        public static string DevicePoolResourceID_Description
        {
            get {return "ID is a value that will uniquely identify an object."; }
        }
        
        /// <summary>
        ///  Gets the property ID of DevicePoolResourceID
        /// </summary>
        public static uint DevicePoolResourceID_PropertyID
        {
            get {return 65758; }
        }
        /// <summary>
        ///  Gets the maximum value of SubroomID.
        /// </summary>
        public static uint SubroomID_Max
        {
            get { return 0xFFFFFFFF;}
        }

        /// <summary>
        ///  Gets the minimum value of SubroomID.
        /// </summary>
        public static uint SubroomID_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of SubroomID.
        /// </summary>
        public static uint SubroomID_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of SubroomID.
        /// </summary>
        public static uint SubroomID_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of SubroomID.
        /// </summary>
        public static byte SubroomID_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool SubroomID_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint SubroomID_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of SubroomID
        /// </summary>
        public static string SubroomID_Description
        {
            get {return "ID is a value that will uniquely identify an object."; }
        }
        
        /// <summary>
        ///  Gets the property ID of SubroomID
        /// </summary>
        public static uint SubroomID_PropertyID
        {
            get {return 65759; }
        }
        /// <summary>
        ///  Gets the maximum value of DeviceResourceType.
        /// </summary>
        public static ushort DeviceResourceType_Max
        {
            get { return 65535;}
        }

        /// <summary>
        ///  Gets the minimum value of DeviceResourceType.
        /// </summary>
        public static ushort DeviceResourceType_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of DeviceResourceType.
        /// </summary>
        public static ushort DeviceResourceType_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of DeviceResourceType.
        /// </summary>
        public static ushort DeviceResourceType_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of DeviceResourceType.
        /// </summary>
        public static byte DeviceResourceType_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool DeviceResourceType_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint DeviceResourceType_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of DeviceResourceType
        /// </summary>
        public static string DeviceResourceType_Description
        {
            get {return "Enumeration --DevResType"; }
        }
        
        /// <summary>
        ///  Gets the property ID of DeviceResourceType
        /// </summary>
        public static uint DeviceResourceType_PropertyID
        {
            get {return 65760; }
        }
        /// <summary>
        ///  Gets the maximum value of DeviceProductID.
        /// </summary>
        public static uint DeviceProductID_Max
        {
            get { return 65535;}
        }

        /// <summary>
        ///  Gets the minimum value of DeviceProductID.
        /// </summary>
        public static uint DeviceProductID_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of DeviceProductID.
        /// </summary>
        public static uint DeviceProductID_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of DeviceProductID.
        /// </summary>
        public static uint DeviceProductID_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of DeviceProductID.
        /// </summary>
        public static byte DeviceProductID_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool DeviceProductID_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint DeviceProductID_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of DeviceProductID
        /// </summary>
        public static string DeviceProductID_Description
        {
            get {return "Product ID of the host device"; }
        }
        
        /// <summary>
        ///  Gets the property ID of DeviceProductID
        /// </summary>
        public static uint DeviceProductID_PropertyID
        {
            get {return 65934; }
        }
        /// <summary>
        ///  Gets the maximum value of Index.
        /// </summary>
        public static uint Index_Max
        {
            get { return 65535;}
        }

        /// <summary>
        ///  Gets the minimum value of Index.
        /// </summary>
        public static uint Index_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of Index.
        /// </summary>
        public static uint Index_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of Index.
        /// </summary>
        public static uint Index_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of Index.
        /// </summary>
        public static byte Index_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool Index_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint Index_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of Index
        /// </summary>
        public static string Index_Description
        {
            get {return "Index of the resource (ProcBlock, Gating Group or Fader) in the host device"; }
        }
        
        /// <summary>
        ///  Gets the property ID of Index
        /// </summary>
        public static uint Index_PropertyID
        {
            get {return 65935; }
        }
        /// <summary>
        ///  Gets the maximum value of IsEnabled.
        /// </summary>
        public static bool IsEnabled_Max
        {
            get { return true;}
        }

        /// <summary>
        ///  Gets the minimum value of IsEnabled.
        /// </summary>
        public static bool IsEnabled_Min
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets the default value of IsEnabled.
        /// </summary>
        public static bool IsEnabled_Default
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets the increment of IsEnabled.
        /// </summary>
        public static bool IsEnabled_Increment
        {
            get { return true;}
        }

        /// <summary>
        ///  Gets the precision of IsEnabled.
        /// </summary>
        public static byte IsEnabled_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool IsEnabled_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint IsEnabled_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of IsEnabled
        /// </summary>
        public static string IsEnabled_Description
        {
            get {return "Is this device resource enabled or not"; }
        }
        
        /// <summary>
        ///  Gets the property ID of IsEnabled
        /// </summary>
        public static uint IsEnabled_PropertyID
        {
            get {return 65948; }
        }
        /// <summary>
        ///  Gets the maximum value of IDofDevice.
        /// </summary>
        public static ushort IDofDevice_Max
        {
            get { return 65535;}
        }

        /// <summary>
        ///  Gets the minimum value of IDofDevice.
        /// </summary>
        public static ushort IDofDevice_Min
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the default value of IDofDevice.
        /// </summary>
        public static ushort IDofDevice_Default
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the increment of IDofDevice.
        /// </summary>
        public static ushort IDofDevice_Increment
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets the precision of IDofDevice.
        /// </summary>
        public static byte IDofDevice_Precision
        {
            get { return 1;}
        }

        /// <summary>
        ///  Gets if the property is read-only
        /// </summary>
        public static bool IDofDevice_ReadOnly
        {
            get { return false;}
        }

        /// <summary>
        ///  Gets if the property is an array
        /// </summary>
        public static uint IDofDevice_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        ///  Gets the description of IDofDevice
        /// </summary>
        public static string IDofDevice_Description
        {
            get {return ""; }
        }
        
        /// <summary>
        ///  Gets the property ID of IDofDevice
        /// </summary>
        public static uint IDofDevice_PropertyID
        {
            get {return 66047; }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Sets the values of the object to their defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each of these assignments goes through its setter, so if notifications are on, every
            // property raises a change event.
            Name = "";
            ID = 0;
            PropertyID = 0;
            DevicePoolResourceID = 0;
            SubroomID = 0;
            DeviceResourceType = 0;
            DeviceProductID = 0;
            Index = 0;
            IsEnabled = false;
            IDofDevice = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Sets the values of the object from those of the a another instance of the same object.
        /// </summary>
        /// <param name="deviceresource"> The other instance of the object. </param>
        public void SetValues(CDeviceResource deviceresource)
        {
            Name = deviceresource.Name;
            ID = deviceresource.ID;
            PropertyID = deviceresource.PropertyID;
            DevicePoolResourceID = deviceresource.DevicePoolResourceID;
            SubroomID = deviceresource.SubroomID;
            DeviceResourceType = deviceresource.DeviceResourceType;
            DeviceProductID = deviceresource.DeviceProductID;
            Index = deviceresource.Index;
            IsEnabled = deviceresource.IsEnabled;
            IDofDevice = deviceresource.IDofDevice;
            // A new CLocationID is built from the source instead of sharing its reference, so
            // later changes to either object's location do not affect the other.
            LocationID = new CLocationID(deviceresource.LocationID); // Makes a copy 
        }

        /// <summary>
        /// Checks if the this instance equals another instance.
        /// </summary>
        /// <param name="other"> The other instance to test. </param>
        /// <returns> True if equal, False if not. </returns>
        public override bool Equals(Object other)
        {
            // evaluate other for equality against this
            return other is CDeviceResource &&
                _DeviceResource.Name == ((CDeviceResource)other)._DeviceResource.Name &&
                _DeviceResource.ID == ((CDeviceResource)other)._DeviceResource.ID &&
                _DeviceResource.PropertyID == ((CDeviceResource)other)._DeviceResource.PropertyID &&
                _DeviceResource.DevicePoolResourceID == ((CDeviceResource)other)._DeviceResource.DevicePoolResourceID &&
                _DeviceResource.SubroomID == ((CDeviceResource)other)._DeviceResource.SubroomID &&
                _DeviceResource.DeviceResourceType == ((CDeviceResource)other)._DeviceResource.DeviceResourceType &&
                _DeviceResource.DeviceProductID == ((CDeviceResource)other)._DeviceResource.DeviceProductID &&
                _DeviceResource.Index == ((CDeviceResource)other)._DeviceResource.Index &&
                _DeviceResource.IsEnabled == ((CDeviceResource)other)._DeviceResource.IsEnabled &&
                _DeviceResource.IDofDevice == ((CDeviceResource)other)._DeviceResource.IDofDevice &&
                _LocationID.Equals(((CDeviceResource)other)._LocationID);
        }

        /// <summary>
        /// Calculates and returns a hash value for the current object.
        /// </summary>
        /// <returns> A hash value. </returns>
        public override int GetHashCode()
        {
            // Equals compares field values, but the hash is the base reference hash, so two equal
            // instances can have different hash codes.
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if this object's values are valid
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName(_DeviceResource.Name) ||
                IsValidID(_DeviceResource.ID) ||
                IsValidPropertyID(_DeviceResource.PropertyID) ||
                IsValidDevicePoolResourceID(_DeviceResource.DevicePoolResourceID) ||
                IsValidSubroomID(_DeviceResource.SubroomID) ||
                IsValidDeviceResourceType(_DeviceResource.DeviceResourceType) ||
                IsValidDeviceProductID(_DeviceResource.DeviceProductID) ||
                IsValidIndex(_DeviceResource.Index) ||
                IsValidIsEnabled(_DeviceResource.IsEnabled) ||
                IsValidIDofDevice(_DeviceResource.IDofDevice);
        }

        /// <summary>
        /// Gets the binary payload data of the object.
        /// </summary>
        /// <param name="payload">A structure to data the binary payload data. </param>
        /// <returns> True if successful, false if not. </returns>
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool success = true;

            // 0x042C is the payload type that SetPayloadData checks for and that SetLocationNodes
            // uses as this object's node type.
            InitPayload(out payload, 0x042C, 0x0A);
            
            try
            {
                
                //Get size for Name
                SPayload nameSPayload = CreateStringPayload(_DeviceResource.Name, 0);

                //writing LocationID data
                SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);

                uint totalSize = 0;
                // Wire layout, in this order: Name sub-payload, ID 4, PropertyID 4,
                // DevicePoolResourceID 4, SubroomID 4, DeviceResourceType 2, DeviceProductID 4,
                // Index 4, IsEnabled 1, IDofDevice 2, then the LocationID sub-payload. The fixed
                // part is 29 bytes, so a 10-byte Name payload and a 20-byte LocationID payload
                // give a buffer of 59 bytes. SetPayloadData reads the fields in this same order
                // and with these widths, so any change here has to be made there as well.
                uint size = nameSPayload.Header.PayloadLength + //Name
                    4 + //ID
                    4 + //PropertyID
                    4 + //DevicePoolResourceID
                    4 + //SubroomID
                    2 + //DeviceResourceType
                    4 + //DeviceProductID
                    4 + //Index
                    1 + //IsEnabled
                    2 + //IDofDevice
                    LocationIDPayload.Header.PayloadLength; //LocationID
                
 

                payload.Payload = new byte[size]; 

                // The whole Name sub-payload is copied in, not just its text, so the reader can
                // find its length again with ByteArrayToPayload. The offset advances by the length
                // in its header, so that length has to match the byte array written here.
                PayloadToByteArray(nameSPayload).CopyTo(payload.Payload, totalSize);
                totalSize += nameSPayload.Header.PayloadLength;

                // BitConverter writes in the byte order of the host machine, and SetPayloadData
                // reads it back with the same BitConverter, so both ends have to agree on byte
                // order.
                BitConverter.GetBytes(_DeviceResource.ID).CopyTo(payload.Payload, totalSize);
                totalSize += 4;

                BitConverter.GetBytes(_DeviceResource.PropertyID).CopyTo(payload.Payload, totalSize);
                totalSize += 4;

                BitConverter.GetBytes(_DeviceResource.DevicePoolResourceID).CopyTo(payload.Payload, totalSize);
                totalSize += 4;

                BitConverter.GetBytes(_DeviceResource.SubroomID).CopyTo(payload.Payload, totalSize);
                totalSize += 4;

                BitConverter.GetBytes(_DeviceResource.DeviceResourceType).CopyTo(payload.Payload, totalSize);
                totalSize += 2;

                // DeviceProductID and Index are written as 4 bytes each, even though their setters
                // cap them at 0xFFFF, so the upper two bytes are always zero.
                BitConverter.GetBytes(_DeviceResource.DeviceProductID).CopyTo(payload.Payload, totalSize);
                totalSize += 4;

                BitConverter.GetBytes(_DeviceResource.Index).CopyTo(payload.Payload, totalSize);
                totalSize += 4;

                // BitConverter.GetBytes(bool) gives exactly one byte, which is why the offset
                // moves by 1 here.
                BitConverter.GetBytes(_DeviceResource.IsEnabled).CopyTo(payload.Payload, totalSize);
                totalSize += 1;

                BitConverter.GetBytes(_DeviceResource.IDofDevice).CopyTo(payload.Payload, totalSize);
                totalSize += 2;

       

                PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, totalSize);
                totalSize += LocationIDPayload.Header.PayloadLength;

                // The header length is set only after every field has been copied in. Any
                // exception before this point leaves success false instead of returning a
                // half-built length.
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Sets the binary payload data of the object.
        /// </summary>
        /// <param name="payload">The binary payload data of the object. </param>
        /// <param name="isCopy">Used to indicate if this is simply a copy (only full objects are copied) </param>
        /// <param name="sendNotifications">Used to indicate is notifications should be sent</param>
        /// <returns> True if successful, false if not. </returns>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Only a payload of type 0x042C, the same type GetPayloadData writes, is decoded. Any
            // other type returns false and leaves every field as it was.
            if (payload.Header.PayloadType == 0x042C)
            {
                try
                {
                    // With notifications off, each setter below stays silent, and a single
                    // "DeviceResource" change is raised once the whole payload has been decoded.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint currentPos = 0;

                    // ByteArrayToPayload moves currentPos past the whole Name sub-payload, so the
                    // fixed-width fields that follow start at the right offset even when isCopy
                    // skips assigning Name.
                    SPayload _NamePayload = ByteArrayToPayload(payload.Payload, ref currentPos);
                    // In a copy, Name, ID and LocationID keep their current values. The bytes are
                    // still consumed, so the offsets of the later fields stay the same.
                    if (!isCopy)
                    {
                        Name = (Encoding.UTF8.GetString(_NamePayload.Payload));
                    }

                    if (!isCopy)
                    {
                        // A payload shorter than the fixed fields makes BitConverter throw. The
                        // catch below returns false, but any fields already assigned keep their
                        // new values.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)currentPos);
                    }
                    currentPos += 4;

                    PropertyID = BitConverter.ToUInt32(payload.Payload, (int)currentPos);
                    currentPos += 4;

                    DevicePoolResourceID = BitConverter.ToUInt32(payload.Payload, (int)currentPos);
                    currentPos += 4;

                    SubroomID = BitConverter.ToUInt32(payload.Payload, (int)currentPos);
                    currentPos += 4;

                    DeviceResourceType = BitConverter.ToUInt16(payload.Payload, (int)currentPos);
                    currentPos += 2;

                    DeviceProductID = BitConverter.ToUInt32(payload.Payload, (int)currentPos);
                    currentPos += 4;

                    Index = BitConverter.ToUInt32(payload.Payload, (int)currentPos);
                    currentPos += 4;

                    IsEnabled = BitConverter.ToBoolean(payload.Payload, (int)currentPos);
                    currentPos += 1;

                    IDofDevice = BitConverter.ToUInt16(payload.Payload, (int)currentPos);
                    currentPos += 2;


                    SPayload _LocationIDPayload = ByteArrayToPayload(payload.Payload, ref currentPos);
                    if (!isCopy)
                    {
                        // The nested location is decoded with the same isCopy and notification
                        // flags as this object.
                        LocationID.SetPayloadData(_LocationIDPayload, isCopy, sendNotifications);
                    }

                    // This flag is restored only on the success path. If an exception is thrown
                    // after notifications were turned off, _SendNotification stays false until
                    // SetSendNotification is called.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DeviceResource");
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
        /// Sets the location nodes of the object including the leading rroom object in the hierarchy.
        /// </summary>
        /// <param name="nodes">An array of type CIDNode that is to contain all location objects after the renderer's lead objects(s).</param>
        /// <param name="addNode">Adds this object to the list of objects in the list</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode obj = new CIDNode();
                obj.ObjectID = ID;
                obj.Type = 0x042C;
                // The location becomes the given lead path with this object's own node added at
                // the end. For example, 2 lead nodes give 3 nodes, the last one holding ID and
                // type 0x042C.
                CIDNode[] newList = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    newList[i] = nodes[i];
                }
                newList[newList.Length - 1] = obj;
                // TotalSize is taken from a fresh serialisation, done after IDNode is replaced, so
                // it matches the new node list.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newList;
                SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Gets the IRrobj which is at the specified location in the hierarchy.
        /// </summary>
        /// <param name="locationid"> The LocationID inside which the object is contained. </param>
        /// <returns> The rroom object </returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID myLocation = LocationID;
            // This object owns a location only when its own node path is a prefix of that
            // location. A shorter request can never match, and this returns null.
            if (myLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                bool leadObject = true;
                for (ushort i = 0; i < myLocation.IDNode.Length; ++i)
                {
                    if (!myLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        leadObject = false;
                        break;
                    }
                }
                if (leadObject)
                {
                    // A longer path points below this object and goes to GetLocalObjectFromChild,
                    // which returns null in this class. Only an exact match returns this object.
                    if (locationid.IDNode.Length > myLocation.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }


            return obj;
        }

        /// <summary>
        /// Sets the IRrobj with a specific location in the hierarchy to a specific value.
        /// </summary>
        /// <param name="locationid"> The LocationID inside which the object is contained. </param>
        /// <param name="obj"> The rroom object </param>
        /// <returns>True if setting successful, false if not</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            CLocationID myLocation = LocationID;
            if (myLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                bool leadObject = true;
                for (ushort i = 0; i < myLocation.IDNode.Length; ++i)
                {
                    if (!myLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        leadObject = false;
                        break;
                    }
                }
                if (leadObject)
                {
                    if (locationid.IDNode.Length > myLocation.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj) ;
                    }
                    else if (obj is CDeviceResource)
                    {
                        SetValues((CDeviceResource)obj);
                        success = true;
                    }
                }
            }


            return success;
        }

        /// <summary>
        /// Gets the value of property of an IRrobj which is specified by the incoming location ID and property ID
        /// </summary>
        /// <param name="locationid"> The LocationID inside which the object is contained. </param>
        /// <param name="propertyid"> The propertyID of the property of interest. </param>
        /// <returns> The property's value </returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnVal = null;

            //This handles the case where the message
            //is being routed to a child object and the child
            //object does not exist.  In this case, this lead object
            //will return null.

            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {

                // Returns value based on specified propertyid
                if (localObj is CDeviceResource)
                {
                    // These case values are the *_PropertyID constants above. An unknown property
                    // id falls through and returns null.
                    switch (propertyid)
                    {
                        case 0: 
                            returnVal = Name; 
                            break;
                        case 154: 
                            returnVal = ID; 
                            break;
                        case 158: 
                            returnVal = PropertyID; 
                            break;
                        case 65758: 
                            returnVal = DevicePoolResourceID; 
                            break;
                        case 65759: 
                            returnVal = SubroomID; 
                            break;
                        case 65760: 
                            returnVal = DeviceResourceType; 
                            break;
                        case 65934: 
                            returnVal = DeviceProductID; 
                            break;
                        case 65935: 
                            returnVal = Index; 
                            break;
                        case 65948: 
                            returnVal = IsEnabled; 
                            break;
                        case 66047: 
                            returnVal = IDofDevice; 
                            break;

                    }
                }
                else    //This is the case where the parent is not RROOMOBJ_SYSTEM_DEVICERESOURCE so we check for children objects
                {
                    // Here the same location and property id are passed on to the child that was
                    // found, and that child does its own routing.
                    returnVal = localObj.GetValue(locationid, propertyid);
                }
            }
            return returnVal;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Set the value of property of an IRrobj which is specified by the incoming location ID and property ID
        /// </summary>
        /// <param name="locationid"> The LocationID inside which the object is contained. </param>
        /// <param name="propertyid"> The propertyID of the property of interest. </param>
        /// <param name="value"> The value to set the Object's property to. </param>
        /// <returns> True if success, false if not </returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {

                // Sets value based on specified propertyid
                if (localObj is CDeviceResource)
                {
                    // The values are converted with Convert. A value that cannot be converted, or
                    // one outside the range of the target type, throws out of this method instead
                    // of returning false.
                    switch (propertyid)
                    {
                        case 0: 
                            Name = Convert.ToString( value );
                            break;
                        case 154: 
                            ID = Convert.ToUInt32( value );
                            break;
                        case 158: 
                            PropertyID = Convert.ToUInt32( value );
                            break;
                        case 65758: 
                            DevicePoolResourceID = Convert.ToUInt32( value );
                            break;
                        case 65759: 
                            SubroomID = Convert.ToUInt32( value );
                            break;
                        case 65760: 
                            DeviceResourceType = Convert.ToUInt16( value );
                            break;
                        case 65934: 
                            DeviceProductID = Convert.ToUInt32( value );
                            break;
                        case 65935: 
                            Index = Convert.ToUInt32( value );
                            break;
                        case 65948: 
                            IsEnabled = Convert.ToBoolean( value );
                            break;
                        case 66047: 
                            IDofDevice = Convert.ToUInt16( value );
                            break;

                    }
                    // The result is true for any property id once the object is found, even when
                    // no case matched and nothing was set.
                    success=true;
                }
                else    //This is the case where the parent is not RROOMOBJ_SYSTEM_DEVICERESOURCE so we check for children objects
                {
                    success = localObj.SetValue(locationid, propertyid, value);
                }
            }
            return success;
        }

        /// <summary>
        /// Generates an Xml node for the contents of the object.
        /// </summary>
        /// <param name="rootNode"> The root node to use when adding nodes for this object. </param>
        /// <param name="name"> The name of the XML node (if NULL, it will be a default value). </param>
        /// <param name="index"> The value used if the contents of the object are within a larger container. </param>
        /// <returns>True if successful, false if not</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool returnVal = true;

            try
            {
                // With no name the element is "DeviceResource". Otherwise it is the name followed
                // by "_DeviceResource", and FromXml accepts the matching "LocationID_LocationID"
                // form for the nested location.
                XElement leadNode = new XElement((name == "" ? "DeviceResource" : name + "_DeviceResource"));

                leadNode.SetAttributeValue("XmlArrayIndex", index);
                leadNode.SetAttributeValue("Name", _DeviceResource.Name); 
                leadNode.SetAttributeValue("ID", _DeviceResource.ID); 
                leadNode.SetAttributeValue("PropertyID", _DeviceResource.PropertyID); 
                leadNode.SetAttributeValue("DevicePoolResourceID", _DeviceResource.DevicePoolResourceID); 
                leadNode.SetAttributeValue("SubroomID", _DeviceResource.SubroomID); 
                leadNode.SetAttributeValue("DeviceResourceType", _DeviceResource.DeviceResourceType); 
                leadNode.SetAttributeValue("DeviceProductID", _DeviceResource.DeviceProductID); 
                leadNode.SetAttributeValue("Index", _DeviceResource.Index); 
                leadNode.SetAttributeValue("IsEnabled", _DeviceResource.IsEnabled); 
                leadNode.SetAttributeValue("IDofDevice", _DeviceResource.IDofDevice); 

                // Attributes that FromXml did not recognise are written back out, so loading and
                // then saving keeps data this class does not model.
                foreach (XAttribute xatt in _UnknownAttributes)
                {
                    leadNode.SetAttributeValue(xatt.Name, xatt.Value); 
                }

                returnVal = LocationID.ToXml(ref leadNode, "LocationID");
                if (!returnVal)
                {
                    // A LocationID failure returns before leadNode is added, so rootNode gets no
                    // partial element.
                    return returnVal;
                }
    
                foreach (XElement xele in _UnknownNodes)
                {
                    leadNode.Add(xele);
                }

                rootNode.Add( leadNode );
            }
            catch
            {
                returnVal = false;
            }

            return returnVal;
        }

        /// <summary>
        /// Sets the values of an the object from an Xml node.
        /// </summary>
        /// <param name="rootNode"> The XML node to parse for object information. </param>
        /// <param name="name"> The name expected to be on this XML node </param>
        /// <param name="isCopy">Used to indicate if this is simply a copy (only full objects are copied) </param>
        /// <param name="sendNotifications"> Indicates if the object needs to send notifications when values are set </param>
        /// <returns> True if loading was successful, false if not. </returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;

            // Set all attributes and list children to blank values
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }


            foreach ( XAttribute xatt in rootNode.Attributes() )
            {
                switch ( xatt.Name.LocalName )
                {
                
                    case "Name":
                        // In a copy, Name and ID keep their current values, the same as in
                        // SetPayloadData.
                        if (isCopy)
                        {
                            break;
                        }
                        Name = Convert.ToString(xatt.Value);
                        break;
                    case "ID":
                        if (isCopy)
                        {
                            break;
                        }
                        ID = Convert.ToUInt32(xatt.Value);
                        break;
                    case "PropertyID":

                        // Convert.ToUInt32 throws on text that is not a number. FromXml has no
                        // catch, so the exception reaches the caller with notifications possibly
                        // still off.
                        PropertyID = Convert.ToUInt32(xatt.Value);
                        break;
                    case "DevicePoolResourceID":

                        DevicePoolResourceID = Convert.ToUInt32(xatt.Value);
                        break;
                    case "SubroomID":

                        SubroomID = Convert.ToUInt32(xatt.Value);
                        break;
                    case "DeviceResourceType":

                        DeviceResourceType = Convert.ToUInt16(xatt.Value);
                        break;
                    case "DeviceProductID":

                        DeviceProductID = Convert.ToUInt32(xatt.Value);
                        break;
                    case "Index":

                        Index = Convert.ToUInt32(xatt.Value);
                        break;
                    case "IsEnabled":

                        IsEnabled = Convert.ToBoolean(xatt.Value);
                        break;
                    case "IDofDevice":

                        IDofDevice = Convert.ToUInt16(xatt.Value);
                        break;
                    case "XmlArrayIndex":

                        // The array index is parsed only so it is not stored as an unknown
                        // attribute. Its value is not used.
                        Convert.ToUInt32(xatt.Value);
                        break;

                    default:
                        _UnknownAttributes.Add(xatt);
                        break;
                }
            }


            foreach ( XElement xele in rootNode.Elements() )
            {
                switch ( xele.Name.LocalName )
                {
                
                    case "LocationID":
                    case "LocationID_LocationID":
                        // LocationID.FromXml gets an empty name and default flags. A failure
                        // returns at once, which skips turning notifications back on below.
                        returnVal = LocationID.FromXml(xele, "");
                        if (!returnVal)
                        {
                            return returnVal;
                        }
                        break;
                    default:
                        _UnknownNodes.Add(xele);
                        break;
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("DeviceResource");
            }
            return returnVal;
        }

        /// <summary>
        /// Clears out any unknown node on the object as well as child containers.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
        
        /// <summary>
        /// Indicates if the object should be sending notifications when values are changed or when this instance is set. Used for mass changes to the profile/blackbox.
        /// </summary>
        /// <param name = "send">Should send notifications</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is passed down to the nested LocationID as well, so that changes made in
            // bulk stay silent all the way through.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Used to check for a valid value for name.
        /// </summary>
        /// <param name = "name">Name</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidName(string name)
        {
            bool returnVal = true;
            // Validation of array
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for id.
        /// </summary>
        /// <param name = "id">ID</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidID(uint id)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (id < 0 || id > UInt32.MaxValue)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( id % 1 != 0 &&  id != UInt32.MaxValue )
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for propertyid.
        /// </summary>
        /// <param name = "propertyid">PropertyID</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidPropertyID(uint propertyid)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (propertyid < 0 || propertyid > UInt32.MaxValue)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( propertyid % 1 != 0 &&  propertyid != UInt32.MaxValue )
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for devicepoolresourceid.
        /// </summary>
        /// <param name = "devicepoolresourceid">DevicePoolResourceID</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidDevicePoolResourceID(uint devicepoolresourceid)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (devicepoolresourceid < 0 || devicepoolresourceid > UInt32.MaxValue)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( devicepoolresourceid % 1 != 0 &&  devicepoolresourceid != UInt32.MaxValue )
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for subroomid.
        /// </summary>
        /// <param name = "subroomid">SubroomID</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidSubroomID(uint subroomid)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (subroomid < 0 || subroomid > UInt32.MaxValue)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( subroomid % 1 != 0 &&  subroomid != UInt32.MaxValue )
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for deviceresourcetype.
        /// </summary>
        /// <param name = "deviceresourcetype">DeviceResourceType</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidDeviceResourceType(ushort deviceresourcetype)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (deviceresourcetype < 0 || deviceresourcetype > UInt16.MaxValue)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( deviceresourcetype % 1 != 0 &&  deviceresourcetype != UInt16.MaxValue )
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for deviceproductid.
        /// </summary>
        /// <param name = "deviceproductid">DeviceProductID</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidDeviceProductID(uint deviceproductid)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (deviceproductid < 0 || deviceproductid > 0xFFFF)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( deviceproductid % 1 != 0 &&  deviceproductid != 0xFFFF )
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for index.
        /// </summary>
        /// <param name = "index">Index</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidIndex(uint index)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (index < 0 || index > 0xFFFF)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( index % 1 != 0 &&  index != 0xFFFF )
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Used to check for a valid value for isenabled.
        /// </summary>
        /// <param name = "isenabled">IsEnabled</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidIsEnabled(bool isenabled)
        {
            return true;
        }

        /// <summary>
        /// Used to check for a valid value for idofdevice.
        /// </summary>
        /// <param name = "idofdevice">IDofDevice</param>
        /// <returns> true if valid, false if not. </returns>
        protected bool IsValidIDofDevice(ushort idofdevice)
        {
            bool returnVal = true;
            // Validation the assigned value or cap value
            if (idofdevice < 0 || idofdevice > UInt16.MaxValue)
            {
                returnVal = false;
            }
            // If the assigned value needs to be rounded
            else if ( idofdevice % 1 != 0 &&  idofdevice != UInt16.MaxValue )
            {
                returnVal = false;
            }
            return returnVal;
        }
        #endregion

        #region public properties
        /// <summary>
        /// A simple wrapper for the LocationID.Equals method
        /// </summary>
        /// <param name = "other"> The LocationID to compare to. </param>
        /// <returns>True if equal false if not</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// To see if there is any calls to child items, this is done before date checking to prevent unnecessary processing
        /// </summary>
        /// <returns> Returns the object if a child is found, otherwise it will return null. </returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// To see if there is any calls to child items, this is done before date checking to prevent unnecessary processing
        /// </summary>
        /// <returns> Returns true if a child is found set, otherwise it will return false. </returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #region event handlers
        /// <summary>
        /// Event that is fired when notifying value change. 
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Generates the event PropertyChanged using the passed in name of the property
        /// </summary>
        /// <param name="name"> THe name of the property change. </param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only while _SendNotification is true. Bulk loads clear it and then
            // raise one "DeviceResource" change at the end.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name)); 
            }
        }

        #endregion

    }
}
