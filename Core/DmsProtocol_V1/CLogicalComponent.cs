/*
 * Holds one logical component's settings (names, IDs, indexes, flags and a location path) and
 * moves them between four forms: properties, a binary payload of type 1066, XML attributes, and
 * lookups by location path and numeric property ID. Field writes from SetDefaultValues, SetValues,
 * SetPayloadData, FromXml and SetValue all go through the property setters. Those setters clamp
 * some ranges, drop values that fail the IsValid* checks and raise PropertyChanged while
 * _SendNotification is true. GetPayloadData and SetPayloadData must keep the same field order, and
 * ToXml and FromXml the same attribute names, for data to round-trip. Location lookups treat the
 * stored node path as a prefix of the requested one and hand deeper paths to child hooks, which
 * return nothing in this class.
 */
using PelreTix;
#pragma warning disable CS0108

using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Keeps all scalar and string values in one private struct and the location path in a separate
    /// CLocationID. Only those two are compared by Equals and serialized. Unrecognized XML
    /// attributes and child elements are kept aside so a FromXml/ToXml round trip does not lose
    /// them.
    /// </summary>
    public class CLogicalComponent : IRRoomRObj, INotifyPropertyChanged
    {
		#region Private Structs

        /// <summary>
        /// Plain storage for the component's values. The layout attributes only matter if the
        /// struct is marshalled. GetPayloadData and SetPayloadData write and read the fields one at
        /// a time with BitConverter, in their own order, not in the order declared here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SLogicalComponent
        {
            /// <summary>
            /// Starts as null like any struct string field, which is why the constructor assigns it
            /// before anything reads it. It is serialized as a nested string sub-payload, not at a
            /// fixed width.
            /// </summary>
            public string Name;
            public uint ID;
            public bool IsEnabled;
            public bool IsAvailable;
            public uint PhysicalComponentID;
            /// <summary>
            /// Signed 16-bit, so it takes two bytes in the payload and is read back with
            /// BitConverter.ToInt16. The setter clamps it into 1..255.
            /// </summary>
            public short DanteConnectorNumber;
            /// <summary>
            /// The widest field, taking eight bytes in the payload.
            /// </summary>
            public ulong LogicalComponentType;
            public uint DeviceType;
            public uint IDofDevice;
            public ushort DeviceConnectorIndex;
            public ushort DanteIndex;
            /// <summary>
            /// Like Name, serialized as a nested string sub-payload. It sits between DanteIndex and
            /// CardID in the binary layout.
            /// </summary>
            public string SecondaryName;
            public uint CardID;
            public ushort CardIndex;
            public ushort PlinkProductID;
            public ushort PlinkVirtualConnectorIndex;
            public uint PlinkDeviceID;
        };

        #endregion

        #region Public members
        /// <summary>
        /// Gives both string fields a non-null value before SetDefaultValues runs, so the setters
        /// and serializers never see a null string. The value-type fields already start at zero.
        /// </summary>
        public CLogicalComponent()
        {
            _LogicalComponent.Name = string.Empty;
            _LogicalComponent.SecondaryName = string.Empty;
			// the rest of the properties are value types
			
            SetDefaultValues(); 
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues overwrites every field through the
        /// setters, so the copy goes through the same clamping and validation as any other
        /// assignment. A null argument throws at the first property read.
        /// </summary>
        public CLogicalComponent(CLogicalComponent logicalcomponent) : this() { SetValues(logicalcomponent); }

        /// <summary>
        /// The bool result of SetPayloadData is discarded. If the payload has another type or
        /// cannot be parsed, the object keeps its defaults or whatever fields were read before the
        /// failure.
        /// </summary>
        public CLogicalComponent(C1Packet.SPayload payload) : this() { SetPayloadData(payload); }

        /// <summary>
        /// Parses one payload from the start of the byte array; the read offset starts at 0. From
        /// there it behaves like the payload constructor, including ignoring a failed parse.
        /// </summary>
        public CLogicalComponent(byte[] data) : this()
        {
            uint placeHolder = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref placeHolder);
            SetPayloadData(payload);
        }

        ~CLogicalComponent() { }

        public string Name
        {
			
            get
            {
				return _LogicalComponent.Name;
            }
			
            // Every setter in this class follows one pattern. Clamping and validation run only
            // when the new value differs from the stored one, and a value that fails its IsValid
            // check is silently dropped. The change notification below fires on every assignment
            // while notifications are on, even when nothing changed or the value was rejected.
            set
            {
                if (value != _LogicalComponent.Name)
                {
					string valueToSet = value;
					// A null name or one longer than 256 characters fails IsValidName, so the old
					// name stays. An empty string is accepted.
					if (IsValidName(valueToSet))
					{
						_LogicalComponent.Name = valueToSet;
					}
                }

                // Listeners get an event for every assignment, not only for real changes. A burst
                // of assignments therefore produces one event per property set.
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }
		
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
			
            get
            {
				return _LogicalComponent.ID;
            }
			
            // IsValidID accepts every uint, so any new ID is stored. SetLocationNodes copies the
            // ID into the location path at the time it runs, so changing ID afterwards does not
            // update LocationID.
            set
            {
                if (value != _LogicalComponent.ID)
                {
					uint valueToSet = value;
					if (valueToSet > uint.MaxValue)
					{
						valueToSet = uint.MaxValue;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidID(valueToSet))
					{
						_LogicalComponent.ID = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
		
        /// <summary>
        /// IsValidIsEnabled always returns true, so both true and false are stored.
        /// </summary>
        public bool IsEnabled
        {
			
            get
            {
				return _LogicalComponent.IsEnabled;
            }
			
            set
            {
                if (value != _LogicalComponent.IsEnabled)
                {
					bool valueToSet = value;
					if (IsValidIsEnabled(valueToSet))
					{
						_LogicalComponent.IsEnabled = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("IsEnabled");
                }
            }
        }
		
        /// <summary>
        /// As with IsEnabled, the validator accepts both values.
        /// </summary>
        public bool IsAvailable
        {
			
            get
            {
				return _LogicalComponent.IsAvailable;
            }
			
            set
            {
                if (value != _LogicalComponent.IsAvailable)
                {
					bool valueToSet = value;
					if (IsValidIsAvailable(valueToSet))
					{
						_LogicalComponent.IsAvailable = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("IsAvailable");
                }
            }
        }
		
        /// <summary>
        /// The whole uint range passes IsValidPhysicalComponentID, so every value assigned is
        /// stored.
        /// </summary>
        public uint PhysicalComponentID
        {
			
            get
            {
				return _LogicalComponent.PhysicalComponentID;
            }
			
            set
            {
                if (value != _LogicalComponent.PhysicalComponentID)
                {
					uint valueToSet = value;
					if (valueToSet > uint.MaxValue)
					{
						valueToSet = uint.MaxValue;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidPhysicalComponentID(valueToSet))
					{
						_LogicalComponent.PhysicalComponentID = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PhysicalComponentID");
                }
            }
        }
		
        /// <summary>
        /// The range 1..255 is enforced by clamping before validation, so a clamped value always
        /// passes IsValidDanteConnectorNumber.
        /// </summary>
        public short DanteConnectorNumber
        {
			
            get
            {
				return _LogicalComponent.DanteConnectorNumber;
            }
			
            set
            {
                if (value != _LogicalComponent.DanteConnectorNumber)
                {
					short valueToSet = value;
					// Clamping replaces out-of-range input instead of rejecting it. Assigning 300
					// stores 255, and assigning -5 or 0 over a stored 7 stores 1. Because this
					// only runs on a change, assigning 0 when 0 is already stored leaves 0 in
					// place.
					if (valueToSet > 255)
					{
						valueToSet = 255;
					}
					if (valueToSet < 1)
					{
						valueToSet = 1;
					}
					
					if (IsValidDanteConnectorNumber(valueToSet))
					{
						_LogicalComponent.DanteConnectorNumber = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DanteConnectorNumber");
                }
            }
        }
		
        /// <summary>
        /// Accepts 0 up to 18446740000000000000. Anything above that is lowered to it before
        /// validation.
        /// </summary>
        public ulong LogicalComponentType
        {
			
            get
            {
				return _LogicalComponent.LogicalComponentType;
            }
			
            set
            {
                if (value != _LogicalComponent.LogicalComponentType)
                {
					ulong valueToSet = value;
					// For example, ulong.MaxValue (18446744073709551615) is stored as
					// 18446740000000000000, and any value at or below the limit is stored
					// unchanged.
					if (valueToSet > 18446740000000000000ul)
					{
						valueToSet = 18446740000000000000ul;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidLogicalComponentType(valueToSet))
					{
						_LogicalComponent.LogicalComponentType = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LogicalComponentType");
                }
            }
        }
		
        /// <summary>
        /// DeviceType is limited to 655350 by clamping, so larger input is reduced rather than
        /// refused.
        /// </summary>
        public uint DeviceType
        {
			
            get
            {
				return _LogicalComponent.DeviceType;
            }
			
            set
            {
                if (value != _LogicalComponent.DeviceType)
                {
					uint valueToSet = value;
					// For example, 700000 is stored as 655350, while 70000 is below the limit and
					// stored as given.
					if (valueToSet > 655350)
					{
						valueToSet = 655350;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidDeviceType(valueToSet))
					{
						_LogicalComponent.DeviceType = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceType");
                }
            }
        }
		
        /// <summary>
        /// Every uint passes IsValidIDofDevice, so any assigned value is stored.
        /// </summary>
        public uint IDofDevice
        {
			
            get
            {
				return _LogicalComponent.IDofDevice;
            }
			
            set
            {
                if (value != _LogicalComponent.IDofDevice)
                {
					uint valueToSet = value;
					if (valueToSet > uint.MaxValue)
					{
						valueToSet = uint.MaxValue;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidIDofDevice(valueToSet))
					{
						_LogicalComponent.IDofDevice = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("IDofDevice");
                }
            }
        }
		
        /// <summary>
        /// The full ushort range, 0 to 65535, is accepted.
        /// </summary>
        public ushort DeviceConnectorIndex
        {
			
            get
            {
				return _LogicalComponent.DeviceConnectorIndex;
            }
			
            set
            {
                if (value != _LogicalComponent.DeviceConnectorIndex)
                {
					ushort valueToSet = value;
					if (valueToSet > ushort.MaxValue)
					{
						valueToSet = ushort.MaxValue;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidDeviceConnectorIndex(valueToSet))
					{
						_LogicalComponent.DeviceConnectorIndex = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceConnectorIndex");
                }
            }
        }
		
        /// <summary>
        /// The full ushort range is accepted, the same as DeviceConnectorIndex.
        /// </summary>
        public ushort DanteIndex
        {
			
            get
            {
				return _LogicalComponent.DanteIndex;
            }
			
            set
            {
                if (value != _LogicalComponent.DanteIndex)
                {
					ushort valueToSet = value;
					if (valueToSet > ushort.MaxValue)
					{
						valueToSet = ushort.MaxValue;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidDanteIndex(valueToSet))
					{
						_LogicalComponent.DanteIndex = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DanteIndex");
                }
            }
        }
		
        /// <summary>
        /// Limited to 64 characters by IsValidSecondaryName, a much lower limit than Name's 256. A
        /// 65-character value is dropped and the old one kept, though the change event still fires.
        /// Null is also dropped.
        /// </summary>
        public string SecondaryName
        {
			
            get
            {
				return _LogicalComponent.SecondaryName;
            }
			
            set
            {
                if (value != _LogicalComponent.SecondaryName)
                {
					string valueToSet = value;
					if (IsValidSecondaryName(valueToSet))
					{
						_LogicalComponent.SecondaryName = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SecondaryName");
                }
            }
        }
		
        /// <summary>
        /// The whole uint range is accepted.
        /// </summary>
        public uint CardID
        {
			
            get
            {
				return _LogicalComponent.CardID;
            }
			
            set
            {
                if (value != _LogicalComponent.CardID)
                {
					uint valueToSet = value;
					if (valueToSet > uint.MaxValue)
					{
						valueToSet = uint.MaxValue;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidCardID(valueToSet))
					{
						_LogicalComponent.CardID = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CardID");
                }
            }
        }
		
        /// <summary>
        /// The whole ushort range is accepted.
        /// </summary>
        public ushort CardIndex
        {
			
            get
            {
				return _LogicalComponent.CardIndex;
            }
			
            set
            {
                if (value != _LogicalComponent.CardIndex)
                {
					ushort valueToSet = value;
					if (valueToSet > ushort.MaxValue)
					{
						valueToSet = ushort.MaxValue;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidCardIndex(valueToSet))
					{
						_LogicalComponent.CardIndex = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CardIndex");
                }
            }
        }
		
        /// <summary>
        /// The upper bound is 256 even though the type allows up to 65535. Larger input is clamped
        /// to 256.
        /// </summary>
        public ushort PlinkProductID
        {
			
            get
            {
				return _LogicalComponent.PlinkProductID;
            }
			
            set
            {
                if (value != _LogicalComponent.PlinkProductID)
                {
					ushort valueToSet = value;
					// For example, 300 is stored as 256 and 256 is stored as is.
					if (valueToSet > 256)
					{
						valueToSet = 256;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidPlinkProductID(valueToSet))
					{
						_LogicalComponent.PlinkProductID = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PlinkProductID");
                }
            }
        }
		
        /// <summary>
        /// Limited to 0..500 by clamping.
        /// </summary>
        public ushort PlinkVirtualConnectorIndex
        {
			
            get
            {
				return _LogicalComponent.PlinkVirtualConnectorIndex;
            }
			
            set
            {
                if (value != _LogicalComponent.PlinkVirtualConnectorIndex)
                {
					ushort valueToSet = value;
					// For example, 600 is stored as 500, and 499 is stored unchanged.
					if (valueToSet > 500)
					{
						valueToSet = 500;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidPlinkVirtualConnectorIndex(valueToSet))
					{
						_LogicalComponent.PlinkVirtualConnectorIndex = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PlinkVirtualConnectorIndex");
                }
            }
        }
		
        /// <summary>
        /// Limited to 0..4000000 by clamping.
        /// </summary>
        public uint PlinkDeviceID
        {
			
            get
            {
				return _LogicalComponent.PlinkDeviceID;
            }
			
            set
            {
                if (value != _LogicalComponent.PlinkDeviceID)
                {
					uint valueToSet = value;
					// For example, 5000000 is stored as 4000000.
					if (valueToSet > 4000000)
					{
						valueToSet = 4000000;
					}
					if (valueToSet < 0)
					{
						valueToSet = 0;
					}
					
					if (IsValidPlinkDeviceID(valueToSet))
					{
						_LogicalComponent.PlinkDeviceID = valueToSet;
					}
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PlinkDeviceID");
                }
            }
        }
		
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Another alias of LocationID: reading or assigning it acts on the same stored object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Holds the component's address as a path of ID nodes, used by the location lookups and
        /// serialized after all other fields. The setter stores the given reference without copying
        /// it and raises no change event. Later calls such as GetLocalObject dereference its IDNode
        /// array, so a null here makes them throw.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
				return _LocationID;
            }
			
            set
            {
				_LocationID = value;
            }
        }

        /// <summary>
        /// Each property gets static descriptors: limits, default, step, precision, read-only flag,
        /// array count, description and property ID. The *_PropertyID values are the keys used by
        /// the GetValue and SetValue switches. The setters and IsValid* methods use their own
        /// literal limits, not these getters, so changing a _Max value here alone does not change
        /// what is enforced.
        /// </summary>
        public static uint Name_Max { get { return 256; } }
        public static uint Name_Min { get { return 0; } }
        public static string Name_Default { get { return "1"; } }
        public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static uint Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static uint Name_PropertyID { get { return 0; } }
        public static uint ID_Max { get { return uint.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 154 is the ID key matched by the GetValue and SetValue switches.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        public static bool IsEnabled_Max { get { return true; } }
        public static bool IsEnabled_Min { get { return false; } }
        public static bool IsEnabled_Default { get { return true; } }
        public static bool IsEnabled_Increment { get { return true; } }
        public static byte IsEnabled_Precision { get { return 1; } }
        public static bool IsEnabled_ReadOnly { get { return false; } }
        public static uint IsEnabled_ArrayCount { get { return 0; } }
        public static string IsEnabled_Description { get { return "IsEnabled will state whether the object is enabled or disabled."; } }
        public static uint IsEnabled_PropertyID { get { return 184; } }
        public static bool IsAvailable_Max { get { return true; } }
        public static bool IsAvailable_Min { get { return false; } }
        public static bool IsAvailable_Default { get { return true; } }
        public static bool IsAvailable_Increment { get { return true; } }
        public static byte IsAvailable_Precision { get { return 1; } }
        public static bool IsAvailable_ReadOnly { get { return false; } }
        public static uint IsAvailable_ArrayCount { get { return 0; } }
        public static string IsAvailable_Description { get { return "Hide a channel (that is not deallocated) in the GUI.  Will also cause FW to disable it.  Also used by Subroom to show available or not available"; } }
        public static uint IsAvailable_PropertyID { get { return 256; } }
        public static uint PhysicalComponentID_Max { get { return uint.MaxValue; } }
        public static uint PhysicalComponentID_Min { get { return 0; } }
        public static uint PhysicalComponentID_Default { get { return 0; } }
        public static uint PhysicalComponentID_Increment { get { return 1; } }
        public static byte PhysicalComponentID_Precision { get { return 1; } }
        public static bool PhysicalComponentID_ReadOnly { get { return false; } }
        public static uint PhysicalComponentID_ArrayCount { get { return 0; } }
        public static string PhysicalComponentID_Description { get { return "PhysicalComponentID is the id of the related physical component"; } }
        /// <summary>
        /// The large property IDs from here on, like the smaller ones above, are matched as case
        /// labels in GetValue and SetValue and must stay in step with them.
        /// </summary>
        public static uint PhysicalComponentID_PropertyID { get { return 65753; } }
        public static short DanteConnectorNumber_Max { get { return 255; } }
        public static short DanteConnectorNumber_Min { get { return 1; } }
        public static short DanteConnectorNumber_Default { get { return 0; } }
        public static short DanteConnectorNumber_Increment { get { return 1; } }
        public static byte DanteConnectorNumber_Precision { get { return 1; } }
        public static bool DanteConnectorNumber_ReadOnly { get { return false; } }
        public static uint DanteConnectorNumber_ArrayCount { get { return 0; } }
        public static string DanteConnectorNumber_Description { get { return "DanteConnectorNumber is the number of the Dante connector"; } }
        public static uint DanteConnectorNumber_PropertyID { get { return 65754; } }
        public static ulong LogicalComponentType_Max { get { return 18446740000000000000ul; } }
        public static ulong LogicalComponentType_Min { get { return 0ul; } }
        public static ulong LogicalComponentType_Default { get { return 0ul; } }
        public static ulong LogicalComponentType_Increment { get { return 1ul; } }
        public static byte LogicalComponentType_Precision { get { return 1; } }
        public static bool LogicalComponentType_ReadOnly { get { return false; } }
        public static uint LogicalComponentType_ArrayCount { get { return 0; } }
        public static string LogicalComponentType_Description { get { return "Enumeration"; } }
        public static uint LogicalComponentType_PropertyID { get { return 65755; } }
        public static uint DeviceType_Max { get { return 655350; } }
        public static uint DeviceType_Min { get { return 0; } }
        public static uint DeviceType_Default { get { return 0; } }
        public static uint DeviceType_Increment { get { return 1; } }
        public static byte DeviceType_Precision { get { return 1; } }
        public static bool DeviceType_ReadOnly { get { return false; } }
        public static uint DeviceType_ArrayCount { get { return 0; } }
        public static string DeviceType_Description { get { return "Device Type of the owning Physical Component object"; } }
        public static uint DeviceType_PropertyID { get { return 65853; } }
        public static uint IDofDevice_Max { get { return uint.MaxValue; } }
        public static uint IDofDevice_Min { get { return 0; } }
        public static uint IDofDevice_Default { get { return 0; } }
        public static uint IDofDevice_Increment { get { return 1; } }
        public static byte IDofDevice_Precision { get { return 1; } }
        public static bool IDofDevice_ReadOnly { get { return false; } }
        public static uint IDofDevice_ArrayCount { get { return 0; } }
        public static string IDofDevice_Description { get { return "ID of the parent device"; } }
        public static uint IDofDevice_PropertyID { get { return 65855; } }
        public static ushort DeviceConnectorIndex_Max { get { return 65535; } }
        public static ushort DeviceConnectorIndex_Min { get { return 0; } }
        public static ushort DeviceConnectorIndex_Default { get { return 0; } }
        public static ushort DeviceConnectorIndex_Increment { get { return 1; } }
        public static byte DeviceConnectorIndex_Precision { get { return 1; } }
        public static bool DeviceConnectorIndex_ReadOnly { get { return false; } }
        public static uint DeviceConnectorIndex_ArrayCount { get { return 0; } }
        public static string DeviceConnectorIndex_Description { get { return "Index of the connector on the Device"; } }
        public static uint DeviceConnectorIndex_PropertyID { get { return 65856; } }
        public static ushort DanteIndex_Max { get { return ushort.MaxValue; } }
        public static ushort DanteIndex_Min { get { return 0; } }
        public static ushort DanteIndex_Default { get { return 0; } }
        public static ushort DanteIndex_Increment { get { return 1; } }
        public static byte DanteIndex_Precision { get { return 1; } }
        public static bool DanteIndex_ReadOnly { get { return false; } }
        public static uint DanteIndex_ArrayCount { get { return 0; } }
        public static string DanteIndex_Description { get { return ""; } }
        public static uint DanteIndex_PropertyID { get { return 65877; } }
        public static uint SecondaryName_Max { get { return 64; } }
        public static uint SecondaryName_Min { get { return 0; } }
        public static string SecondaryName_Default { get { return "0"; } }
        public static uint SecondaryName_Increment { get { return 0; } }
        public static byte SecondaryName_Precision { get { return 1; } }
        public static bool SecondaryName_ReadOnly { get { return false; } }
        public static uint SecondaryName_ArrayCount { get { return 0; } }
        public static string SecondaryName_Description { get { return "Secondary name of object--initially used for Dante assigned names but made large enough to support other name types if needed."; } }
        public static uint SecondaryName_PropertyID { get { return 65900; } }
        public static uint CardID_Max { get { return uint.MaxValue; } }
        public static uint CardID_Min { get { return 0; } }
        public static uint CardID_Default { get { return 0; } }
        public static uint CardID_Increment { get { return 1; } }
        public static byte CardID_Precision { get { return 1; } }
        public static bool CardID_ReadOnly { get { return false; } }
        public static uint CardID_ArrayCount { get { return 0; } }
        public static string CardID_Description { get { return "ID of the device Card"; } }
        public static uint CardID_PropertyID { get { return 65914; } }
        public static ushort CardIndex_Max { get { return ushort.MaxValue; } }
        public static ushort CardIndex_Min { get { return 0; } }
        public static ushort CardIndex_Default { get { return 0; } }
        public static ushort CardIndex_Increment { get { return 1; } }
        public static byte CardIndex_Precision { get { return 1; } }
        public static bool CardIndex_ReadOnly { get { return false; } }
        public static uint CardIndex_ArrayCount { get { return 0; } }
        public static string CardIndex_Description { get { return "Index on the card"; } }
        public static uint CardIndex_PropertyID { get { return 65915; } }
        public static ushort PlinkProductID_Max { get { return 256; } }
        public static ushort PlinkProductID_Min { get { return 0; } }
        public static ushort PlinkProductID_Default { get { return 0; } }
        public static ushort PlinkProductID_Increment { get { return 1; } }
        public static byte PlinkProductID_Precision { get { return 1; } }
        public static bool PlinkProductID_ReadOnly { get { return false; } }
        public static uint PlinkProductID_ArrayCount { get { return 0; } }
        public static string PlinkProductID_Description { get { return "product ID of the hosting plink device"; } }
        public static uint PlinkProductID_PropertyID { get { return 66154; } }
        public static ushort PlinkVirtualConnectorIndex_Max { get { return 500; } }
        public static ushort PlinkVirtualConnectorIndex_Min { get { return 0; } }
        public static ushort PlinkVirtualConnectorIndex_Default { get { return 0; } }
        public static ushort PlinkVirtualConnectorIndex_Increment { get { return 1; } }
        public static byte PlinkVirtualConnectorIndex_Precision { get { return 1; } }
        public static bool PlinkVirtualConnectorIndex_ReadOnly { get { return false; } }
        public static uint PlinkVirtualConnectorIndex_ArrayCount { get { return 0; } }
        public static string PlinkVirtualConnectorIndex_Description { get { return "Plink virtual connector index of the host plink device "; } }
        public static uint PlinkVirtualConnectorIndex_PropertyID { get { return 66155; } }
        public static uint PlinkDeviceID_Max { get { return 4000000; } }
        public static uint PlinkDeviceID_Min { get { return 0; } }
        public static uint PlinkDeviceID_Default { get { return 0; } }
        public static uint PlinkDeviceID_Increment { get { return 1; } }
        public static byte PlinkDeviceID_Precision { get { return 1; } }
        public static bool PlinkDeviceID_ReadOnly { get { return false; } }
        public static uint PlinkDeviceID_ArrayCount { get { return 0; } }
        public static string PlinkDeviceID_Description { get { return "ID of the hosting Plink Device.  Needed to be able to generate LocID"; } }
        public static uint PlinkDeviceID_PropertyID { get { return 66161; } }


        /// <summary>
        /// Resets every field through its setter, so each raises PropertyChanged while
        /// notifications are on. Setters only clamp on a change, so the result can depend on prior
        /// state. On a fresh object DanteConnectorNumber stays 0, while one that held 7 becomes 1.
        /// The location is reset in place, so any other holder of the same CLocationID reference
        /// sees the reset too.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			Name = String.Empty;
            ID = 0;
            IsEnabled = true;
            IsAvailable = true;
            PhysicalComponentID = 0;
            DanteConnectorNumber = 0;
            LogicalComponentType = 0;
            DeviceType = 0;
            IDofDevice = 0;
            DeviceConnectorIndex = 0;
            DanteIndex = 0;
            SecondaryName = String.Empty;
            CardID = 0;
            CardIndex = 0;
            PlinkProductID = 0;
            PlinkVirtualConnectorIndex = 0;
            PlinkDeviceID = 0;
			// LocationID is reset through its own method rather than replaced, keeping the same
			// instance.
			LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values are clamped and
        /// validated again on the way in. The location is not shared: a new CLocationID is built
        /// from the source's. A null argument throws on the first read.
        /// </summary>
        public void SetValues(CLogicalComponent logicalcomponent)
        {
            Name = logicalcomponent.Name;
            ID = logicalcomponent.ID;
            IsEnabled = logicalcomponent.IsEnabled;
            IsAvailable = logicalcomponent.IsAvailable;
            PhysicalComponentID = logicalcomponent.PhysicalComponentID;
            DanteConnectorNumber = logicalcomponent.DanteConnectorNumber;
            LogicalComponentType = logicalcomponent.LogicalComponentType;
            DeviceType = logicalcomponent.DeviceType;
            IDofDevice = logicalcomponent.IDofDevice;
            DeviceConnectorIndex = logicalcomponent.DeviceConnectorIndex;
            DanteIndex = logicalcomponent.DanteIndex;
            SecondaryName = logicalcomponent.SecondaryName;
            CardID = logicalcomponent.CardID;
            CardIndex = logicalcomponent.CardIndex;
            PlinkProductID = logicalcomponent.PlinkProductID;
            PlinkVirtualConnectorIndex = logicalcomponent.PlinkVirtualConnectorIndex;
            PlinkDeviceID = logicalcomponent.PlinkDeviceID;
			// After this, the two objects hold separate CLocationID instances, so later changes to
			// one path do not show in the other.
			LocationID = new CLocationID(logicalcomponent.LocationID);
        }

        /// <summary>
        /// Compares the raw stored values of both structs and then the locations with
        /// CLocationID.Equals. The leading type test short-circuits, so the casts that follow only
        /// run on a CLogicalComponent. Any non-CLogicalComponent, including null, yields false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual =
                    (other is CLogicalComponent)
                    && (_LogicalComponent.Name == ((CLogicalComponent)other)._LogicalComponent.Name)
                    && (_LogicalComponent.ID == ((CLogicalComponent)other)._LogicalComponent.ID)
                    && (_LogicalComponent.IsEnabled == ((CLogicalComponent)other)._LogicalComponent.IsEnabled)
                    && (_LogicalComponent.IsAvailable == ((CLogicalComponent)other)._LogicalComponent.IsAvailable)
                    && (_LogicalComponent.PhysicalComponentID == ((CLogicalComponent)other)._LogicalComponent.PhysicalComponentID)
                    && (_LogicalComponent.DanteConnectorNumber == ((CLogicalComponent)other)._LogicalComponent.DanteConnectorNumber)
                    && (_LogicalComponent.LogicalComponentType == ((CLogicalComponent)other)._LogicalComponent.LogicalComponentType)
                    && (_LogicalComponent.DeviceType == ((CLogicalComponent)other)._LogicalComponent.DeviceType)
                    && (_LogicalComponent.IDofDevice == ((CLogicalComponent)other)._LogicalComponent.IDofDevice)
                    && (_LogicalComponent.DeviceConnectorIndex == ((CLogicalComponent)other)._LogicalComponent.DeviceConnectorIndex)
                    && (_LogicalComponent.DanteIndex == ((CLogicalComponent)other)._LogicalComponent.DanteIndex)
                    && (_LogicalComponent.SecondaryName == ((CLogicalComponent)other)._LogicalComponent.SecondaryName)
                    && (_LogicalComponent.CardID == ((CLogicalComponent)other)._LogicalComponent.CardID)
                    && (_LogicalComponent.CardIndex == ((CLogicalComponent)other)._LogicalComponent.CardIndex)
                    && (_LogicalComponent.PlinkProductID == ((CLogicalComponent)other)._LogicalComponent.PlinkProductID)
                    && (_LogicalComponent.PlinkVirtualConnectorIndex == ((CLogicalComponent)other)._LogicalComponent.PlinkVirtualConnectorIndex)
                    && (_LogicalComponent.PlinkDeviceID == ((CLogicalComponent)other)._LogicalComponent.PlinkDeviceID)
					&& (_LocationID.Equals(((CLogicalComponent)other)._LocationID))
                    ;

            return isEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true only when every field passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            // Runs the same validators the setters use against the stored values and returns true
            // only if every check passes. Only the struct fields are checked; LocationID is not.
            bool rval = false;

            //check for value types
            if (IsValidName(_LogicalComponent.Name)
                            && IsValidID(_LogicalComponent.ID)
                            && IsValidIsEnabled(_LogicalComponent.IsEnabled)
                            && IsValidIsAvailable(_LogicalComponent.IsAvailable)
                            && IsValidPhysicalComponentID(_LogicalComponent.PhysicalComponentID)
                            && IsValidDanteConnectorNumber(_LogicalComponent.DanteConnectorNumber)
                            && IsValidLogicalComponentType(_LogicalComponent.LogicalComponentType)
                            && IsValidDeviceType(_LogicalComponent.DeviceType)
                            && IsValidIDofDevice(_LogicalComponent.IDofDevice)
                            && IsValidDeviceConnectorIndex(_LogicalComponent.DeviceConnectorIndex)
                            && IsValidDanteIndex(_LogicalComponent.DanteIndex)
                            && IsValidSecondaryName(_LogicalComponent.SecondaryName)
                            && IsValidCardID(_LogicalComponent.CardID)
                            && IsValidCardIndex(_LogicalComponent.CardIndex)
                            && IsValidPlinkProductID(_LogicalComponent.PlinkProductID)
                            && IsValidPlinkVirtualConnectorIndex(_LogicalComponent.PlinkVirtualConnectorIndex)
                            && IsValidPlinkDeviceID(_LogicalComponent.PlinkDeviceID)
                    ) { rval = true; }


            return rval;
        }

        /// <summary>
        /// Serializes the component into one type-1066 payload. The layout is a Name sub-payload
        /// and ten fixed fields from ID to DanteIndex, then a SecondaryName sub-payload, five fixed
        /// fields from CardID to PlinkDeviceID, and finally the LocationID sub-payload.
        /// SetPayloadData reads in exactly this order, so any change to the layout has to be made
        /// in both methods.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rval = true;

            // The payload type 1066 set here is what SetPayloadData checks before accepting a
            // payload.
            C1Packet.InitPayload(out payload, 1066, 10); // Init the whole thing then we'll change the size later

            try
            {
                // Both strings are wrapped as nested payloads, each carrying its own length
                // header, so their size varies with the text.
                C1Packet.SPayload namPayload = C1Packet.CreateStringPayload(_LogicalComponent.Name);
                C1Packet.SPayload secPayload = C1Packet.CreateStringPayload(_LogicalComponent.SecondaryName);

                // Write offset into the output buffer, advanced after each field by that field's
                // size.
                uint idx = 0;
                C1Packet.SPayload locIDData;
                // The location is serialized first only so its length is known when the buffer is
                // sized. It is copied in last.
                LocationID.GetPayloadData(out locIDData);
                // The fixed fields add up to 46 bytes: 4+1+1+4+2+8+4+4+2+2+4+2+2+2+4. The buffer
                // size is 46 plus the lengths of the three sub-payloads. The terms are summed in a
                // different order from the write order, which does not matter for the total.
                uint outValue = 4 + // IDPayload
                                1 + // IsEnabled
                                1 + // IsAvailable
                                4 + // PhysicalComponentIDPayload
                                2 + // DanteConnectorNumberPayload
                                8 + // LogicalComponentTypePayload
                                4 + // DeviceTypePayload
                                4 + // IDofDevicePayload
                                2 + // DeviceConnectorIndexPayload
                                2 + // DanteIndexPayload
                                4 + // CardIDPayload
                                2 + // CardIndexPayload
                                2 + // PlinkProductIDPayload
                                2 + // PlinkVirtualConnectorIndexPayload
                                4 + // PlinkDeviceIDPayload
                                locIDData.Header.PayloadLength  // locationid payload length
                                + namPayload.Header.PayloadLength
                                + secPayload.Header.PayloadLength;
                payload.Payload = new byte[outValue];


                // Sub-payload offsets advance by Header.PayloadLength. The layout therefore
                // depends on that length matching the number of bytes PayloadToByteArray writes
                // for the sub-payload.
                C1Packet.PayloadToByteArray(namPayload).CopyTo(payload.Payload, idx);
                idx += namPayload.Header.PayloadLength;

                // BitConverter writes in the host's byte order, which is little-endian on common
                // platforms. A reader on a machine with the other order would need to swap the
                // bytes.
                BitConverter.GetBytes(_LogicalComponent.ID).CopyTo(payload.Payload, idx);
                idx += 4;

                // BitConverter.GetBytes(bool) yields a single byte, 1 for true and 0 for false,
                // which matches the 1-byte step.
                BitConverter.GetBytes(_LogicalComponent.IsEnabled).CopyTo(payload.Payload, idx);
                idx += 1;

                BitConverter.GetBytes(_LogicalComponent.IsAvailable).CopyTo(payload.Payload, idx);
                idx += 1;

                BitConverter.GetBytes(_LogicalComponent.PhysicalComponentID).CopyTo(payload.Payload, idx);
                idx += 4;

                // The connector number is written as a signed 16-bit value, matching the ToInt16
                // read in SetPayloadData.
                BitConverter.GetBytes(_LogicalComponent.DanteConnectorNumber).CopyTo(payload.Payload, idx);
                idx += 2;

                BitConverter.GetBytes(_LogicalComponent.LogicalComponentType).CopyTo(payload.Payload, idx);
                idx += 8;

                BitConverter.GetBytes(_LogicalComponent.DeviceType).CopyTo(payload.Payload, idx);
                idx += 4;

                BitConverter.GetBytes(_LogicalComponent.IDofDevice).CopyTo(payload.Payload, idx);
                idx += 4;

                BitConverter.GetBytes(_LogicalComponent.DeviceConnectorIndex).CopyTo(payload.Payload, idx);
                idx += 2;

                BitConverter.GetBytes(_LogicalComponent.DanteIndex).CopyTo(payload.Payload, idx);
                idx += 2;

                // The secondary name sits in the middle of the layout, after DanteIndex, and the
                // reader parses it at the same point.
                C1Packet.PayloadToByteArray(secPayload).CopyTo(payload.Payload, idx);
                idx += secPayload.Header.PayloadLength;

                BitConverter.GetBytes(_LogicalComponent.CardID).CopyTo(payload.Payload, idx);
                idx += 4;

                BitConverter.GetBytes(_LogicalComponent.CardIndex).CopyTo(payload.Payload, idx);
                idx += 2;

                BitConverter.GetBytes(_LogicalComponent.PlinkProductID).CopyTo(payload.Payload, idx);
                idx += 2;

                BitConverter.GetBytes(_LogicalComponent.PlinkVirtualConnectorIndex).CopyTo(payload.Payload, idx);
                idx += 2;

                BitConverter.GetBytes(_LogicalComponent.PlinkDeviceID).CopyTo(payload.Payload, idx);
                idx += 4;

                // The location comes last, so everything before it is at a known position relative
                // to the two string sub-payloads.
                C1Packet.PayloadToByteArray(locIDData).CopyTo(payload.Payload, idx);
                idx += locIDData.Header.PayloadLength;

                // Runs after the buffer is filled, so the header reflects the final buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building, for example from copying past the end of the
                // buffer, returns false. The out payload may then be only partly filled.
                rval = false;
            }


            return rval;
        }

        /// <summary>
        /// Loads fields from a type-1066 payload in the order GetPayloadData writes them, assigning
        /// through the setters so clamping applies (a stored PlinkDeviceID of 5000000 becomes
        /// 4000000). With isCopy, Name, ID and LocationID keep their current values while the rest
        /// are taken. With sendNotifications false, per-property events are suppressed and one
        /// "LogicalComponent" event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rval = true;

            // A payload of any other type is refused with false, and nothing is changed.
            if (payload.Header.PayloadType == 1066)
            {

                try
                {
                    // Turning the flag off makes every setter below skip its PropertyChanged
                    // event.
                    if (!sendNotifications) { _SendNotification = false; }

                    // Read offset into payload.Payload. Fixed fields advance it by hand;
                    // sub-payloads advance it through the ref parameter.
                    uint idx = 0;

                    // No manual increment follows, so the code relies on ByteArrayToPayload moving
                    // idx past the whole name sub-payload.
                    C1Packet.SPayload namPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    // The name bytes are decoded as UTF-8.
                    if (!isCopy) { Name = System.Text.Encoding.UTF8.GetString(namPayload.Payload); }

                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)idx); };
                    // Advanced even when isCopy skips the ID read, so every later offset stays
                    // aligned with the layout.
                    idx += 4;

                    // BitConverter.ToBoolean treats any non-zero byte as true.
                    IsEnabled = BitConverter.ToBoolean(payload.Payload, (int)idx);
                    idx += 1;

                    IsAvailable = BitConverter.ToBoolean(payload.Payload, (int)idx);
                    idx += 1;

                    PhysicalComponentID = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    idx += 4;

                    // Read as a signed value. The setter then forces it into 1..255, so stored
                    // bytes for -3 become 1.
                    DanteConnectorNumber = BitConverter.ToInt16(payload.Payload, (int)idx);
                    idx += 2;

                    LogicalComponentType = BitConverter.ToUInt64(payload.Payload, (int)idx);
                    idx += 8;

                    DeviceType = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    idx += 4;

                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    idx += 4;

                    DeviceConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)idx);
                    idx += 2;

                    DanteIndex = BitConverter.ToUInt16(payload.Payload, (int)idx);
                    idx += 2;

                    // The second string sub-payload, decoded the same way as Name. Unlike Name, it
                    // is applied even when isCopy is set.
                    C1Packet.SPayload eName = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    SecondaryName = System.Text.Encoding.UTF8.GetString(eName.Payload);

                    CardID = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    idx += 4;

                    CardIndex = BitConverter.ToUInt16(payload.Payload, (int)idx);
                    idx += 2;

                    PlinkProductID = BitConverter.ToUInt16(payload.Payload, (int)idx);
                    idx += 2;

                    PlinkVirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)idx);
                    idx += 2;

                    PlinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    idx += 4;

                    // The location sub-payload is still parsed under isCopy, only not applied. The
                    // sendNotifications choice is passed through to the location object.
                    C1Packet.SPayload locidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    if (!isCopy) { LocationID.SetPayloadData(locidPayload, false, sendNotifications); }

                    // Notifications are switched back on and one summary event named
                    // "LogicalComponent" replaces the individual ones suppressed above.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("LogicalComponent");
                    }
                }
                catch
                {
                    // A short or malformed buffer makes BitConverter or the sub-payload parser
                    // throw, which returns false. Fields assigned before the failure keep their
                    // new values.
                    rval = false;
                }
            }
            else
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Alias that forwards to SetLocationNodes with the same arguments.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's location from a parent path: a copy of nodes with one node appended
        /// that holds this object's ID and type 1066. For example, a two-node parent path yields a
        /// three-node location whose last node is this component. With addNode false nothing
        /// happens. The caller's array is not modified, and a null nodes array throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode newNode = new CIDNode();
                // Takes the ID as it is now, so ID must be set before this call for the path to
                // address this object.
                newNode.ObjectID = this.ID;
                newNode.Type = 1066u;
                CIDNode[] tempIDNode = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    tempIDNode[i] = nodes[i];
                }
                tempIDNode[tempIDNode.Length - 1] = newNode;
                // The path is replaced as a whole and the version set to 1.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempIDNode;
                C1Packet.SPayload locIDpayload;
				// The location is serialized only to measure it. The resulting payload length is
				// stored as the location's TotalSize.
				LocationID.GetPayloadData(out locIDpayload);
                LocationID.TotalSize = locIDpayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Alias that forwards to GetLocalObject.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Another alias of GetLocalObject.
        /// </summary>
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a location path by prefix. Every node of this object's path must equal the node
        /// at the same position in the request. If the request is exactly as long, this object is
        /// returned; if longer, the child hook handles it. For example, with our path [A,B] a
        /// request [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild (null here), and [A]
        /// or [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object rval = null;

            CLocationID ourLocationID = this.LocationID;
            // A request shorter than our own path cannot address this object or anything below it,
            // so it yields null without comparing nodes.
            if (ourLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool keepGoing = true;
                for (ushort x = 0; x < ourLocationID.IDNode.Length; ++x)
                {
                    // Nodes are compared with CIDNode.Equals one position at a time. The first
                    // mismatch stops the search and the result stays null.
                    if (!ourLocationID.IDNode[x].Equals(locationid.IDNode[x]))
                    {
                        keepGoing = false;
                        break;
                    }
                }
                if (keepGoing)
                {
                    if (locationid.IDNode.Length > ourLocationID.IDNode.Length)
                    {
                        /// go down another layer of the hierarchy

                        rval = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        /// we are the local object

                        rval = this;
                    }
                }
            }

            return rval;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies a
        /// CLogicalComponent's values into this object with SetValues, which also replaces the
        /// location with a copy of obj's. Any other object type on an exact match returns false.
        /// Longer paths go to SetLocalObjectToChild, which returns false in this class.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool rval = false;

            CLocationID ourLocationID = this.LocationID;
            if (ourLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool keepGoing = true;
                for (ushort x = 0; x < ourLocationID.IDNode.Length; ++x)
                {
                    if (!ourLocationID.IDNode[x].Equals(locationid.IDNode[x]))
                    {
                        keepGoing = false;
                        break;
                    }
                }
                if (keepGoing)
                {
                    if (locationid.IDNode.Length > ourLocationID.IDNode.Length)
                    {
                        /// go down another layer of the hierarchy
                        rval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CLogicalComponent)
                    {
                        // Because SetValues copies LocationID too, this object ends up with obj's
                        // location, not the one that was matched.
                        this.SetValues((CLogicalComponent)obj);
                        rval = true;
                    }
                }
            }

            return rval;
        }

        /// <summary>
        /// Finds the target through GetLocalObject. When it is a CLogicalComponent, the switch
        /// reads this object's properties by property ID. Any other non-null target is asked
        /// through a dynamic call resolved at run time. A path that resolves to nothing, or an
        /// unknown property ID, returns null. Results come back boxed, for example a uint for ID.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object rval = null;

            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CLogicalComponent)
                {
                    // The case labels repeat the *_PropertyID values, so a new property needs both
                    // a descriptor and a case here and in SetValue.
                    switch (propertyid)
                    {
                        case 0: // Name
                        {
                            rval = this.Name;
                            break;
                        }
                        case 154: // ID
                        {
                            rval = this.ID;
                            break;
                        }
                        case 184: // IsEnabled
                        {
                            rval = this.IsEnabled;
                            break;
                        }
                        case 256: // IsAvailable
                        {
                            rval = this.IsAvailable;
                            break;
                        }
                        case 65753: // PhysicalComponentID
                        {
                            rval = this.PhysicalComponentID;
                            break;
                        }
                        case 65754: // DanteConnectorNumber
                        {
                            rval = this.DanteConnectorNumber;
                            break;
                        }
                        case 65755: // LogicalComponentType
                        {
                            rval = this.LogicalComponentType;
                            break;
                        }
                        case 65853: // DeviceType
                        {
                            rval = this.DeviceType;
                            break;
                        }
                        case 65855: // IDofDevice
                        {
                            rval = this.IDofDevice;
                            break;
                        }
                        case 65856: // DeviceConnectorIndex
                        {
                            rval = this.DeviceConnectorIndex;
                            break;
                        }
                        case 65877: // DanteIndex
                        {
                            rval = this.DanteIndex;
                            break;
                        }
                        case 65900: // SecondaryName
                        {
                            rval = this.SecondaryName;
                            break;
                        }
                        case 65914: // CardID
                        {
                            rval = this.CardID;
                            break;
                        }
                        case 65915: // CardIndex
                        {
                            rval = this.CardIndex;
                            break;
                        }
                        case 66154: // PlinkProductID
                        {
                            rval = this.PlinkProductID;
                            break;
                        }
                        case 66155: // PlinkVirtualConnectorIndex
                        {
                            rval = this.PlinkVirtualConnectorIndex;
                            break;
                        }
                        case 66161: // PlinkDeviceID
                        {
                            rval = this.PlinkDeviceID;
                            break;
                        }
                    }
                }
                else
                {
                    // not a CLogicalComponent so could handle another class, or set of similar classes
                    rval = localObj.GetValue(locationid, propertyid);
                }
            }

            return rval;
        }

        /// <summary>
        /// Aliases that forward to SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// The counterpart of GetValue. The value is converted with Convert to the property's type,
        /// then assigned through the setter, so clamping and validation still apply.
        /// Convert.ToUInt16(600) for PlinkVirtualConnectorIndex stores 500. A conversion that
        /// overflows, such as Convert.ToUInt16(70000), throws, and nothing here catches it.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool rval = false;

            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CLogicalComponent)
                {
                    switch (propertyid)
                    {
                        case 0: // Name
                        {
                            // Convert.ToString of a null value gives an empty string, so a null
                            // input clears the name.
                            this.Name = Convert.ToString(value);
                            break;
                        }
                        case 154: // ID
                        {
                            // Convert.ToUInt32 of null gives 0. A negative number throws
                            // OverflowException before the setter is reached.
                            this.ID = Convert.ToUInt32(value);
                            break;
                        }
                        case 184: // IsEnabled
                        {
                            this.IsEnabled = Convert.ToBoolean(value);
                            break;
                        }
                        case 256: // IsAvailable
                        {
                            this.IsAvailable = Convert.ToBoolean(value);
                            break;
                        }
                        case 65753: // PhysicalComponentID
                        {
                            this.PhysicalComponentID = Convert.ToUInt32(value);
                            break;
                        }
                        case 65754: // DanteConnectorNumber
                        {
                            this.DanteConnectorNumber = Convert.ToInt16(value);
                            break;
                        }
                        case 65755: // LogicalComponentType
                        {
                            this.LogicalComponentType = Convert.ToUInt64(value);
                            break;
                        }
                        case 65853: // DeviceType
                        {
                            this.DeviceType = Convert.ToUInt32(value);
                            break;
                        }
                        case 65855: // IDofDevice
                        {
                            this.IDofDevice = Convert.ToUInt32(value);
                            break;
                        }
                        case 65856: // DeviceConnectorIndex
                        {
                            this.DeviceConnectorIndex = Convert.ToUInt16(value);
                            break;
                        }
                        case 65877: // DanteIndex
                        {
                            this.DanteIndex = Convert.ToUInt16(value);
                            break;
                        }
                        case 65900: // SecondaryName
                        {
                            this.SecondaryName = Convert.ToString(value);
                            break;
                        }
                        case 65914: // CardID
                        {
                            this.CardID = Convert.ToUInt32(value);
                            break;
                        }
                        case 65915: // CardIndex
                        {
                            this.CardIndex = Convert.ToUInt16(value);
                            break;
                        }
                        case 66154: // PlinkProductID
                        {
                            this.PlinkProductID = Convert.ToUInt16(value);
                            break;
                        }
                        case 66155: // PlinkVirtualConnectorIndex
                        {
                            this.PlinkVirtualConnectorIndex = Convert.ToUInt16(value);
                            break;
                        }
                        case 66161: // PlinkDeviceID
                        {
                            this.PlinkDeviceID = Convert.ToUInt32(value);
                            break;
                        }
                    }
                    // True for any target that is a CLogicalComponent, even when the property ID
                    // matched no case or the setter dropped the value.
                    rval = true;
                }
                else
                {
                    // Non-CLogicalComponent targets are handed their own SetValue through dynamic
                    // dispatch, and their result is returned as is.
                    rval = localObj.SetValue(locationid, propertyid, value);
                }
            }

            return rval;
        }

        /// <summary>
        /// Appends one child element to rootNode, with every stored value as an attribute, followed
        /// by the location element and any kept unknown elements. FromXml reads these same
        /// attribute names back. Any exception returns false, and rootNode then gets no new child.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool rval = true;

            try
            {
                // With no name the element is "LogicalComponent". A name prefixes it, so "Mic"
                // gives "Mic_LogicalComponent".
                string useName = (name == "" ? "LogicalComponent" : name + "_LogicalComponent");
                XElement objNode = new XElement(useName);

                // Note: Even though this is an array attribute, it is stored here
                objNode.SetAttributeValue("XmlArrayIndex", index); 

                // Values come straight from the struct, so the XML always holds what was actually
                // stored.
                objNode.SetAttributeValue("Name", this._LogicalComponent.Name);
                objNode.SetAttributeValue("ID", this._LogicalComponent.ID);
                objNode.SetAttributeValue("IsEnabled", this._LogicalComponent.IsEnabled);
                objNode.SetAttributeValue("IsAvailable", this._LogicalComponent.IsAvailable);
                objNode.SetAttributeValue("PhysicalComponentID", this._LogicalComponent.PhysicalComponentID);
                objNode.SetAttributeValue("DanteConnectorNumber", this._LogicalComponent.DanteConnectorNumber);
                objNode.SetAttributeValue("LogicalComponentType", this._LogicalComponent.LogicalComponentType);
                objNode.SetAttributeValue("DeviceType", this._LogicalComponent.DeviceType);
                objNode.SetAttributeValue("IDofDevice", this._LogicalComponent.IDofDevice);
                objNode.SetAttributeValue("DeviceConnectorIndex", this._LogicalComponent.DeviceConnectorIndex);
                objNode.SetAttributeValue("DanteIndex", this._LogicalComponent.DanteIndex);
                objNode.SetAttributeValue("SecondaryName", this._LogicalComponent.SecondaryName);
                objNode.SetAttributeValue("CardID", this._LogicalComponent.CardID);
                objNode.SetAttributeValue("CardIndex", this._LogicalComponent.CardIndex);
                objNode.SetAttributeValue("PlinkProductID", this._LogicalComponent.PlinkProductID);
                objNode.SetAttributeValue("PlinkVirtualConnectorIndex", this._LogicalComponent.PlinkVirtualConnectorIndex);
                objNode.SetAttributeValue("PlinkDeviceID", this._LogicalComponent.PlinkDeviceID);

                // Attributes FromXml did not recognize are written back, so they survive a read
                // and write cycle.
                foreach (XAttribute atrib in this._UnknownAttributes) { objNode.SetAttributeValue(atrib.Name, atrib.Value); }

                // The location is written as a child of objNode. If that fails, the method returns
                // before objNode is added to rootNode.
                rval = LocationID.ToXml(ref objNode, "LocationID"); if (!rval) { return rval; }
                // Kept unknown elements are appended after the location element. LINQ to XML
                // clones an element that already has a parent, so the kept originals are left
                // where they were.
                foreach (XElement node in this._UnknownNodes) { objNode.Add(node); }

                // rootNode is only added to, never replaced, even though it is passed by ref.
                rootNode.Add(objNode);
            }
            catch
            {
                rval = false;
            }

            return rval;
        }

		/// <summary>
		/// Reads attributes and child elements of rootNode itself, whereas ToXml adds a new child
		/// to the element it is given. Callers therefore pass the component's own element here.
		/// Values go through the setters; unknown attributes and elements are kept for ToXml.
		/// Conversion errors from Convert throw out of this method rather than being reported
		/// through the result.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool rval = true;

            // Clearing first means the kept unknown items reflect only the element read last.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // Suppresses per-property events until the single summary event at the end.
            if (!sendNotifications) { _SendNotification = false; }

            string attribName;

            foreach (XAttribute attrib in rootNode.Attributes())
            {
                // Matching uses the local name only, so a namespace prefix on an attribute does
                // not change which case it hits.
                attribName = attrib.Name.LocalName;
                switch (attribName)
                {
                    case "Name":
                    {
                        // Under isCopy, Name and ID keep the receiving object's current values
                        // while all other attributes are still applied.
                        if (!isCopy) { Name = Convert.ToString(attrib.Value); }
                        break;
                    }

                    case "ID":
                    {
                        if (!isCopy) { ID = Convert.ToUInt32(attrib.Value); }
                        break;
                    }

                    case "IsEnabled":
                    {
                        // Convert.ToBoolean accepts "true" or "false" in any letter case. Any
                        // other text throws FormatException.
                        IsEnabled = Convert.ToBoolean(attrib.Value);
                        break;
                    }

                    case "IsAvailable":
                    {
                        IsAvailable = Convert.ToBoolean(attrib.Value);
                        break;
                    }

                    case "PhysicalComponentID":
                    {
                        PhysicalComponentID = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "DanteConnectorNumber":
                    {
                        DanteConnectorNumber = Convert.ToInt16(attrib.Value);
                        break;
                    }

                    case "LogicalComponentType":
                    {
                        LogicalComponentType = Convert.ToUInt64(attrib.Value);
                        break;
                    }

                    case "DeviceType":
                    {
                        DeviceType = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "IDofDevice":
                    {
                        IDofDevice = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "DeviceConnectorIndex":
                    {
                        DeviceConnectorIndex = Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "DanteIndex":
                    {
                        DanteIndex = Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "SecondaryName":
                    {
                        SecondaryName = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "CardID":
                    {
                        CardID = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "CardIndex":
                    {
                        CardIndex = Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "PlinkProductID":
                    {
                        PlinkProductID = Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "PlinkVirtualConnectorIndex":
                    {
                        PlinkVirtualConnectorIndex = Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "PlinkDeviceID":
                    {
                        PlinkDeviceID = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "XmlArrayIndex":
                    {
                        // XmlArrayIndex is parsed but its value is not kept. A non-numeric value
                        // therefore still throws here.
                        Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    default :
                    {
                        // Anything not named above is stored and written back out by ToXml.
                        _UnknownAttributes.Add(attrib);
                        break;
                    }
                }
            }

            string nodeName;
            foreach (XElement node in rootNode.Elements())
            {
                nodeName = node.Name.LocalName;
                // Both element names are accepted for the location, so XML that names it either
                // way can be read.
                if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
                {
                    // The location is read even under isCopy, unlike SetPayloadData, and always
                    // with its own notifications on. A failed location read returns false at once,
                    // leaving later elements unread.
                    rval = LocationID.FromXml(node, "", false, true); if (!rval) { return rval; }
                }
                else
                {
                    // Other child elements are kept for ToXml to write back.
                    _UnknownNodes.Add(node);
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                // One "LogicalComponent" event replaces the individual property events suppressed
                // during the read.
                OnPropertyChanged("LogicalComponent");
            }
           
            return rval;
        }

        /// <summary>
        /// Drops the kept unknown XML here and in the location, so the next ToXml writes only known
        /// data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object and passes it to the location, so both stay silent or both
        /// report.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Null or more than 256 characters is invalid. The empty string is valid.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool rval = true;
            if ((name == null) || (name.Length < 0) || (name.Length > 256))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Every uint passes: the range test spans the whole type and every integer is a whole step
        /// of 1.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool rval = true;
            if ((id < 0) || (id > uint.MaxValue))
            {
                rval = false;
            }
            else if (((id % 1) != 0) && (id != uint.MaxValue))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Both bool values are valid, so this always returns true.
        /// </summary>
        protected bool IsValidIsEnabled(bool isenabled)
        {
            bool rval = true;

            return rval;
        }

        /// <summary>
        /// Like IsValidIsEnabled, this always returns true.
        /// </summary>
        protected bool IsValidIsAvailable(bool isavailable)
        {
            bool rval = true;

            return rval;
        }

        /// <summary>
        /// Passes every uint, in the same way as IsValidID.
        /// </summary>
        protected bool IsValidPhysicalComponentID(uint physicalcomponentid)
        {
            bool rval = true;
            if ((physicalcomponentid < 0) || (physicalcomponentid > uint.MaxValue))
            {
                rval = false;
            }
            else if (((physicalcomponentid % 1) != 0) && (physicalcomponentid != uint.MaxValue))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Valid only from 1 to 255. Since every integer is a whole step of 1 above the minimum,
        /// the range test decides the result. For example, 0 and 256 fail, and 1 and 255 pass.
        /// </summary>
        protected bool IsValidDanteConnectorNumber(short danteconnectornumber)
        {
            bool rval = true;
            if ((danteconnectornumber < 1) || (danteconnectornumber > 255))
            {
                rval = false;
            }
            else if ((((danteconnectornumber - 1) % 1) != 0) && (danteconnectornumber != 255))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes 0 through 18446740000000000000, the same limit the setter clamps to.
        /// </summary>
        protected bool IsValidLogicalComponentType(ulong logicalcomponenttype)
        {
            bool rval = true;
            if ((logicalcomponenttype < 0) || (logicalcomponenttype > 18446740000000000000ul))
            {
                rval = false;
            }
            else if (((logicalcomponenttype % 1) != 0) && (logicalcomponenttype != 18446740000000000000ul))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes 0 through 655350.
        /// </summary>
        protected bool IsValidDeviceType(uint devicetype)
        {
            bool rval = true;
            if ((devicetype < 0) || (devicetype > 655350))
            {
                rval = false;
            }
            else if (((devicetype % 1) != 0) && (devicetype != 655350))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes every uint.
        /// </summary>
        protected bool IsValidIDofDevice(uint idofdevice)
        {
            bool rval = true;
            if ((idofdevice < 0) || (idofdevice > uint.MaxValue))
            {
                rval = false;
            }
            else if (((idofdevice % 1) != 0) && (idofdevice != uint.MaxValue))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes every ushort.
        /// </summary>
        protected bool IsValidDeviceConnectorIndex(ushort deviceconnectorindex)
        {
            bool rval = true;
            if ((deviceconnectorindex < 0) || (deviceconnectorindex > ushort.MaxValue))
            {
                rval = false;
            }
            else if (((deviceconnectorindex % 1) != 0) && (deviceconnectorindex != ushort.MaxValue))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes every ushort.
        /// </summary>
        protected bool IsValidDanteIndex(ushort danteindex)
        {
            bool rval = true;
            if ((danteindex < 0) || (danteindex > ushort.MaxValue))
            {
                rval = false;
            }
            else if (((danteindex % 1) != 0) && (danteindex != ushort.MaxValue))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Null or more than 64 characters is invalid. The empty string is valid.
        /// </summary>
        protected bool IsValidSecondaryName(string secondaryname)
        {
            bool rval = true;
            if ((secondaryname == null) || (secondaryname.Length < 0) || (secondaryname.Length > 64))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes every uint.
        /// </summary>
        protected bool IsValidCardID(uint cardid)
        {
            bool rval = true;
            if ((cardid < 0) || (cardid > uint.MaxValue))
            {
                rval = false;
            }
            else if (((cardid % 1) != 0) && (cardid != uint.MaxValue))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes every ushort.
        /// </summary>
        protected bool IsValidCardIndex(ushort cardindex)
        {
            bool rval = true;
            if ((cardindex < 0) || (cardindex > ushort.MaxValue))
            {
                rval = false;
            }
            else if (((cardindex % 1) != 0) && (cardindex != ushort.MaxValue))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes 0 through 256. Since the setter clamps first, only a stored value could fail
        /// here.
        /// </summary>
        protected bool IsValidPlinkProductID(ushort plinkproductid)
        {
            bool rval = true;
            if ((plinkproductid < 0) || (plinkproductid > 256))
            {
                rval = false;
            }
            else if (((plinkproductid % 1) != 0) && (plinkproductid != 256))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes 0 through 500.
        /// </summary>
        protected bool IsValidPlinkVirtualConnectorIndex(ushort plinkvirtualconnectorindex)
        {
            bool rval = true;
            if ((plinkvirtualconnectorindex < 0) || (plinkvirtualconnectorindex > 500))
            {
                rval = false;
            }
            else if (((plinkvirtualconnectorindex % 1) != 0) && (plinkvirtualconnectorindex != 500))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Passes 0 through 4000000.
        /// </summary>
        protected bool IsValidPlinkDeviceID(uint plinkdeviceid)
        {
            bool rval = true;
            if ((plinkdeviceid < 0) || (plinkdeviceid > 4000000))
            {
                rval = false;
            }
            else if (((plinkdeviceid % 1) != 0) && (plinkdeviceid != 4000000))
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Compares the stored location with the given one through CLocationID.Equals, without
        /// touching the other fields.
        /// </summary>
        public bool LocationIDEquals(CLocationID other) { return _LocationID.Equals(other); }

        /// <summary>
        /// Hook for derived classes that contain children. In this class any path longer than our
        /// own resolves to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Hook for derived classes that contain children. In this class writes to deeper paths
        /// return false.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }


        /// <summary>
        /// A value-type field that holds all component values. Setters write its members directly
        /// in place.
        /// </summary>
        private SLogicalComponent _LogicalComponent;
        /// <summary>
        /// Each instance gets its own location object. SetValues replaces it with a copy, and the
        /// LocationID setter replaces it with the given reference.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Filled by FromXml, written back by ToXml and emptied by ClearExtraNodes or the next
        /// FromXml.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes not matched by FromXml, kept so ToXml can write them back.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion
        #region Events and Event Functions
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An event is raised only when there is a subscriber and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) { if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        /// <summary>
        /// Starts on. SetPayloadData and FromXml turn it off for a batch and back on afterwards,
        /// and SetSendNotification sets it directly.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
