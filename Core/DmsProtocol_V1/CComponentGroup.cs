/*
 * Represents a component group, a named object that holds scalar settings, a location address and
 * an array of member ID lists, and moves it between three forms: binary payloads, XML elements and
 * live property values. Scalar values sit in a private struct behind validating properties that
 * raise PropertyChanged, gated by a shared _SendNotification flag that the bulk loaders turn off
 * and on again. GetPayloadData and SetPayloadData read and write the same field order, and ToXml
 * and FromXml do the same with attributes and child elements. Address-based lookups match this
 * group's LocationID node chain as a prefix and pass deeper addresses on to the member lists,
 * which get their chain from SetLocationNodes.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	/// <summary>
	/// Group of components.
	/// </summary>
	public class CComponentGroup : IRRoomRObj, INotifyPropertyChanged
	{
		#region Public Variables

		// Name
		public string Name {
			get { return _ComponentGroup.Name; }
			set {
				// A new name is stored only when it differs from the current one and IsValidName
				// accepts it, so null or a string over 256 characters leaves the old name in
				// place.
				if (value != _ComponentGroup.Name) {
					string temp	= value;
					if (IsValidName(temp)) {
						_ComponentGroup.Name	= temp;
					}
				}

				// The notification is raised after every assignment, even when the value was equal
				// or rejected, so subscribers can see events that changed nothing.
				if (_SendNotification)
					OnPropertyChanged("Name");
			}
		}
		/// <summary>
		/// Each property has static descriptors for limits, default, read-only flag and
		/// description, and its *_PropertyID number is the key that GetValue and SetValue switch
		/// on; for Name that key is 0.
		/// </summary>
		public static uint Name_Max { get { return (256); } }
		public static uint Name_Min { get { return (0); } }
		public static string Name_Default { get { return ("1"); } }
		public static uint Name_Increment { get { return (1); } }
		public static byte Name_Precision { get { return (1); } }
		public static bool Name_ReadOnly { get { return (false); } }
		public static uint Name_ArrayCount { get { return (0); } }
		public static string Name_Description { get { return ("Name is the user defined name that will be given to an object."); } }
		public static uint Name_PropertyID { get { return (0); } }
		// ID
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// The ID setter, like the other uint setters below, stores only a differing value that its
		/// IsValid check accepts, and raises the ID notification in every case.
		/// </summary>
		public uint ID {
			get { return _ComponentGroup.ID; }
			set {
				if (value != _ComponentGroup.ID) {
					uint temp	= value;
					if (temp > UInt32.MaxValue) {
						temp	= UInt32.MaxValue;
					}
					if (temp < 0) {
						temp	= 0;
					}
					// IsValidID accepts any uint, so for this property any differing value is
					// stored.
					if (IsValidID(temp)) {
						_ComponentGroup.ID	= temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public static uint ID_Max { get { return (uint.MaxValue); } }
		public static uint ID_Min { get { return (0); } }
		public static uint ID_Default { get { return (0); } }
		public static uint ID_Increment { get { return (1); } }
		public static byte ID_Precision { get { return (1); } }
		public static bool ID_ReadOnly { get { return (false); } }
		public static uint ID_ArrayCount { get { return (0); } }
		public static string ID_Description { get { return ("ID is a value that will uniquely identify an object."); } }
		/// <summary>
		/// The value 154 is the case label GetValue and SetValue use to reach ID.
		/// </summary>
		public static uint ID_PropertyID { get { return (154); } }
		// PropertyID
		public uint PropertyID {
			get { return _ComponentGroup.PropertyID; }
			set {
				if (value != _ComponentGroup.PropertyID) {
					uint temp	= value;
					if (temp > UInt32.MaxValue) {
						temp	= UInt32.MaxValue;
					}
					if (temp < 0) {
						temp	= 0;
					}
					if (IsValidPropertyID(temp)) {
						_ComponentGroup.PropertyID	= temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("PropertyID");
			}
		}
		public static uint PropertyID_Max { get { return (uint.MaxValue); } }
		public static uint PropertyID_Min { get { return (0); } }
		public static uint PropertyID_Default { get { return (0); } }
		public static uint PropertyID_Increment { get { return (1); } }
		public static byte PropertyID_Precision { get { return (1); } }
		public static bool PropertyID_ReadOnly { get { return (false); } }
		public static uint PropertyID_ArrayCount { get { return (0); } }
		public static string PropertyID_Description { get { return ("PropertyID will hold the enumeration for a property or overridden property."); } }
		/// <summary>
		/// PropertyID is reached through key 158 in GetValue and SetValue.
		/// </summary>
		public static uint PropertyID_PropertyID { get { return (158); } }
		// IsSelected
		public bool IsSelected {
			get { return _ComponentGroup.IsSelected; }
			set {
				if (value != _ComponentGroup.IsSelected) {
					bool temp	= value;
					if (IsValidIsSelected(temp)) {
						_ComponentGroup.IsSelected	= temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("IsSelected");
			}
		}
		public static bool IsSelected_Max { get { return (true); } }
		public static bool IsSelected_Min { get { return (false); } }
		public static bool IsSelected_Default { get { return (false); } }
		public static bool IsSelected_Increment { get { return (true); } }
		public static byte IsSelected_Precision { get { return (1); } }
		public static bool IsSelected_ReadOnly { get { return (false); } }
		public static uint IsSelected_ArrayCount { get { return (0); } }
		public static string IsSelected_Description { get { return ("IsSelected will tell if the object is selected"); } }
		/// <summary>
		/// IsSelected is reached through key 162.
		/// </summary>
		public static uint IsSelected_PropertyID { get { return (162); } }
		// SubroomID
		public uint SubroomID {
			get { return _ComponentGroup.SubroomID; }
			set {
				if (value != _ComponentGroup.SubroomID) {
					uint temp	= value;
					if (temp > UInt32.MaxValue) {
						temp	= UInt32.MaxValue;
					}
					if (temp < 0) {
						temp	= 0;
					}
					if (IsValidSubroomID(temp)) {
						_ComponentGroup.SubroomID	= temp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("SubroomID");
			}
		}
		public static uint SubroomID_Max { get { return (uint.MaxValue); } }
		public static uint SubroomID_Min { get { return (0); } }
		public static uint SubroomID_Default { get { return (0); } }
		public static uint SubroomID_Increment { get { return (1); } }
		public static byte SubroomID_Precision { get { return (1); } }
		public static bool SubroomID_ReadOnly { get { return (false); } }
		public static uint SubroomID_ArrayCount { get { return (0); } }
		public static string SubroomID_Description { get { return ("ID of a Subroom"); } }
		/// <summary>
		/// SubroomID is reached through key 264.
		/// </summary>
		public static uint SubroomID_PropertyID { get { return (264); } }
		// ControlGroup
		public bool ControlGroup {
			get { return _ComponentGroup.ControlGroup; }
			set {
				if (value != _ComponentGroup.ControlGroup) {
					bool temp	= value;
					if (IsValidControlGroup(temp)) {
						_ComponentGroup.ControlGroup	= temp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ControlGroup");
			}
		}
		public static bool ControlGroup_Max { get { return (true); } }
		public static bool ControlGroup_Min { get { return (false); } }
		public static bool ControlGroup_Default { get { return (false); } }
		public static bool ControlGroup_Increment { get { return (true); } }
		public static byte ControlGroup_Precision { get { return (1); } }
		public static bool ControlGroup_ReadOnly { get { return (false); } }
		public static uint ControlGroup_ArrayCount { get { return (0); } }
		public static string ControlGroup_Description { get { return ("ControlGroup will state whether or not a group will be used only for control."); } }
		/// <summary>
		/// ControlGroup is reached through key 265.
		/// </summary>
		public static uint ControlGroup_PropertyID { get { return (265); } }
		// Expanded
		public bool Expanded {
			get { return _ComponentGroup.Expanded; }
			set {
				if (value != _ComponentGroup.Expanded) {
					bool temp	= value;
					if (IsValidExpanded(temp)) {
						_ComponentGroup.Expanded	= temp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("Expanded");
			}
		}
		public static bool Expanded_Max { get { return (true); } }
		public static bool Expanded_Min { get { return (false); } }
		public static bool Expanded_Default { get { return (false); } }
		public static bool Expanded_Increment { get { return (true); } }
		public static byte Expanded_Precision { get { return (1); } }
		public static bool Expanded_ReadOnly { get { return (false); } }
		public static uint Expanded_ArrayCount { get { return (0); } }
		public static string Expanded_Description { get { return ("Expanded will state whether or not the object is in an expanded state."); } }
		/// <summary>
		/// Expanded is reached through key 279.
		/// </summary>
		public static uint Expanded_PropertyID { get { return (279); } }
		// HideRoute
		public bool HideRoute {
			get { return _ComponentGroup.HideRoute; }
			set {
				if (value != _ComponentGroup.HideRoute) {
					bool temp	= value;
					if (IsValidHideRoute(temp)) {
						_ComponentGroup.HideRoute	= temp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("HideRoute");
			}
		}
		public static bool HideRoute_Max { get { return (true); } }
		public static bool HideRoute_Min { get { return (false); } }
		public static bool HideRoute_Default { get { return (false); } }
		public static bool HideRoute_Increment { get { return (true); } }
		public static byte HideRoute_Precision { get { return (1); } }
		public static bool HideRoute_ReadOnly { get { return (false); } }
		public static uint HideRoute_ArrayCount { get { return (0); } }
		public static string HideRoute_Description { get { return ("HideRoute will state whether or not the route is hidden. False = route is showing, True = route is hidden"); } }
		/// <summary>
		/// HideRoute is reached through key 289.
		/// </summary>
		public static uint HideRoute_PropertyID { get { return (289); } }
		// RoutableComponentGrpType
		public uint RoutableComponentGrpType {
			get { return _ComponentGroup.RoutableComponentGrpType; }
			set {
				if (value != _ComponentGroup.RoutableComponentGrpType) {
					uint temp	= value;
					if (temp > UInt32.MaxValue) {
						temp	= UInt32.MaxValue;
					}
					if (temp < 0) {
						temp	= 0;
					}
					if (IsValidRoutableComponentGrpType(temp)) {
						_ComponentGroup.RoutableComponentGrpType	= temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("RoutableComponentGrpType");
			}
		}
		public static uint RoutableComponentGrpType_Max { get { return (uint.MaxValue); } }
		public static uint RoutableComponentGrpType_Min { get { return (0); } }
		public static uint RoutableComponentGrpType_Default { get { return (0); } }
		public static uint RoutableComponentGrpType_Increment { get { return (1); } }
		public static byte RoutableComponentGrpType_Precision { get { return (1); } }
		public static bool RoutableComponentGrpType_ReadOnly { get { return (false); } }
		public static uint RoutableComponentGrpType_ArrayCount { get { return (0); } }
		public static string RoutableComponentGrpType_Description { get { return ("Enumeration of routeable Type now, no longer logical component"); } }
		/// <summary>
		/// RoutableComponentGrpType is reached through key 65752, the only key here above 16 bits.
		/// </summary>
		public static uint RoutableComponentGrpType_PropertyID { get { return (65752); } }
		// LocationID
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter stores the given instance as is; SetValues instead builds a new CLocationID
		/// from the source so two groups do not share one.
		/// </summary>
		public CLocationID LocationID {
			get { return _LocationID; }
			set { _LocationID = value; }
		}
		// MemberIDs
		public CIDList[] MemberIDs {
			// The getter hands out the live array, so callers that replace elements change this
			// group directly.
			get { return _MemberIDs; }
			set {
				_MemberIDs		= value;
				// The count is taken from the new array's length so the count written by
				// GetPayloadData and ToXml matches the array.
				_MemberIDsCount	= (uint)(value.Length);
			}
		}
		#endregion

		#region Protected Variables
		/// <summary>
		/// Backing store for all scalar properties; Equals, GetPayloadData and ToXml read it
		/// directly and bypass the property getters.
		/// </summary>
		SComponentGroup				_ComponentGroup		= new SComponentGroup();
		CLocationID					_LocationID			= new CLocationID();
		/// <summary>
		/// Member count kept beside the array; GetPayloadData, ToXml and SetSendNotification use
		/// it, and FromXml reads it from an attribute before sizing the array.
		/// </summary>
		uint						_MemberIDsCount;
		CIDList[]					_MemberIDs;
		/// <summary>
		/// XML children and attributes that FromXml does not recognise are kept here and written
		/// back out by ToXml so unknown content survives a round trip.
		/// </summary>
		protected List<XElement>	_UnknownNodes		= new List<XElement>();
		protected List<XAttribute>	_UnknownAttributes	= new List<XAttribute>();
		/// <summary>
		/// Shared gate for OnPropertyChanged; SetPayloadData and FromXml turn it off during a bulk
		/// load when asked and turn it back on afterwards.
		/// </summary>
		protected bool				_SendNotification	= true;
		#endregion

		#region Public Methods
		/// <summary>
		/// The backing name starts as an empty string and the member array as empty before
		/// SetDefaultValues runs every default through the property setters.
		/// </summary>
		public CComponentGroup() {
			_ComponentGroup.Name				= String.Empty;
			_MemberIDsCount						= 0;
			_MemberIDs							= new CIDList[_MemberIDsCount];
			// Default values
			SetDefaultValues();
		}
		// constructor for copying data
		public CComponentGroup(CComponentGroup componentgroup) :
		this() {
			// Runs after the default constructor, so every field is first defaulted and then
			// overwritten from the source group.
			SetValues(componentgroup);
		}
		// constructor for payload
		public CComponentGroup(C1Packet.SPayload payload) :
		this() {
			SetPayloadData(payload);
		}
		// constructor for data streaming
		public CComponentGroup(byte[] data) :
		this() {
			// The buffer is parsed as one payload from offset 0, and the bool from SetPayloadData
			// is discarded, so a malformed buffer leaves a group with defaults or partly parsed
			// values and no error.
			uint offset					= 0;
			C1Packet.SPayload payload	= C1Packet.ByteArrayToPayload(data, ref offset);
			SetPayloadData(payload);
		}
		// destructor
		~CComponentGroup() {
		}

		/// <summary>
		/// Defaults are assigned through the setters, so each one raises its own notification while
		/// _SendNotification is on.
		/// </summary>
		public virtual void SetDefaultValues() {
			Name															= "";
			ID																= 0;
			PropertyID														= 0;
			IsSelected														= false;
			SubroomID														= 0;
			ControlGroup													= false;
			Expanded														= false;
			HideRoute														= false;
			RoutableComponentGrpType										= 0;
			LocationID.SetDefaultValues();
			_MemberIDsCount													= 0;
			// The count is zero here, so the array is empty and the following fill loop runs no
			// iterations.
			MemberIDs														= new CIDList[_MemberIDsCount];
			for (int index0 = 0; index0 < _MemberIDs.Length; index0++) {
				MemberIDs[index0]											= new CIDList();
				MemberIDs[index0].ID										= (uint)index0;
			}
		}

		/// <summary>
		/// Copies the source field by field through the setters, so each value is validated again
		/// and raises its own notification.
		/// </summary>
		public void SetValues(CComponentGroup componentgroup) {
			Name															= componentgroup.Name;
			ID																= componentgroup.ID;
			PropertyID														= componentgroup.PropertyID;
			IsSelected														= componentgroup.IsSelected;
			SubroomID														= componentgroup.SubroomID;
			ControlGroup													= componentgroup.ControlGroup;
			Expanded														= componentgroup.Expanded;
			HideRoute														= componentgroup.HideRoute;
			RoutableComponentGrpType										= componentgroup.RoutableComponentGrpType;
			// New location and member objects are built through their copy constructors, so this
			// group does not hold the source's instances afterwards.
			LocationID														= new CLocationID(componentgroup.LocationID);
			MemberIDs														= new CIDList[componentgroup.MemberIDs.Length];
			for (int i = 0; i < MemberIDs.Length; i++) {
				MemberIDs[i]												= new CIDList(componentgroup.MemberIDs[i]);
			}
		}

		/// <summary>
		/// This method is the default Equals method and has been overridden
		/// to compare all public variables in this class.
		/// </summary>
		/// <param name="other">This is the object that will be compared to "this".</param>
		/// <returns>"This is returned as true if the other object is the same type and has the same public values, false otherwise.</returns>
		public override bool Equals(object other)
		{
			// Equality reads the raw struct fields, then LocationID.Equals, then an in-order
			// element comparison of the member arrays; an object that is not a CComponentGroup,
			// including null, gives false.
			return (other is CComponentGroup) &&
					(_ComponentGroup.Name == ((CComponentGroup)other)._ComponentGroup.Name) &&
					(_ComponentGroup.ID == ((CComponentGroup)other)._ComponentGroup.ID) &&
					(_ComponentGroup.PropertyID == ((CComponentGroup)other)._ComponentGroup.PropertyID) &&
					(_ComponentGroup.IsSelected == ((CComponentGroup)other)._ComponentGroup.IsSelected) &&
					(_ComponentGroup.SubroomID == ((CComponentGroup)other)._ComponentGroup.SubroomID) &&
					(_ComponentGroup.ControlGroup == ((CComponentGroup)other)._ComponentGroup.ControlGroup) &&
					(_ComponentGroup.Expanded == ((CComponentGroup)other)._ComponentGroup.Expanded) &&
					(_ComponentGroup.HideRoute == ((CComponentGroup)other)._ComponentGroup.HideRoute) &&
					(_ComponentGroup.RoutableComponentGrpType == ((CComponentGroup)other)._ComponentGroup.RoutableComponentGrpType) &&
					(_LocationID.Equals(((CComponentGroup)other)._LocationID)) &&
					(MemberIDsEquals(((CComponentGroup)other)._MemberIDs));
	    }

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The per-field checks are joined with ||, so the result is true as soon as any one field
		/// passes its check.
		/// </summary>
		public virtual bool IsValid() {
			return	(IsValidName(_ComponentGroup.Name)) ||
					(IsValidID(_ComponentGroup.ID)) ||
					(IsValidPropertyID(_ComponentGroup.PropertyID)) ||
					(IsValidIsSelected(_ComponentGroup.IsSelected)) ||
					(IsValidSubroomID(_ComponentGroup.SubroomID)) ||
					(IsValidControlGroup(_ComponentGroup.ControlGroup)) ||
					(IsValidExpanded(_ComponentGroup.Expanded)) ||
					(IsValidHideRoute(_ComponentGroup.HideRoute)) ||
					(IsValidRoutableComponentGrpType(_ComponentGroup.RoutableComponentGrpType));
		}

		/// <summary>
		/// Serializes the group as a ComponentGroup payload; any exception while building the
		/// nested payloads or copying bytes is caught and reported as false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
			bool success				= true;

			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ComponentGroup, 10);
			try {
				/* add string header fields */
				C1Packet.SPayload name_payload;
				// The name travels as its own nested string payload, which SetPayloadData later
				// reads back with ByteArrayToPayload.
				name_payload				= 
						C1Packet.CreateStringPayload(_ComponentGroup.Name, 0);
				C1Packet.SPayload locationid_payload;
				_LocationID.GetPayloadData(out locationid_payload);
				uint memberIDssize			= 0;
				// Each member is serialized first so its length is known before the output buffer
				// is allocated.
				C1Packet.SPayload[] memberIDs_payload	= new C1Packet.SPayload[_MemberIDs.Length];
				for (int index0 = 0; index0 < _MemberIDs.Length; index0++) {
					_MemberIDs[index0].GetPayloadData(out memberIDs_payload[index0]);
					memberIDssize			+= memberIDs_payload[index0].Header.PayloadLength;
					
				}
				uint offset					= 0;
				// Fixed-width fields take 24 bytes: four uints of 4 bytes, four bools of 1 byte
				// and the 4-byte member count. With a name payload of 12 bytes, a location payload
				// of 30 and two members of 8 each, size is 12 + 24 + 30 + 16 = 82.
				uint size					= 
						name_payload.Header.PayloadLength +	/* Name*/
						sizeof(uint) +	/* ID*/
						sizeof(uint) +	/* PropertyID*/
						sizeof(bool) +	/* IsSelected*/
						sizeof(uint) +	/* SubroomID*/
						sizeof(bool) +	/* ControlGroup*/
						sizeof(bool) +	/* Expanded*/
						sizeof(bool) +	/* HideRoute*/
						sizeof(uint) +	/* RoutableComponentGrpType*/
						locationid_payload.Header.PayloadLength +	/* LocationID*/
						sizeof(uint) +	/* _MemberIDsCount*/
						memberIDssize;	/* MemberIDs*/
				payload.Payload				= new byte[size];
				// Each write advances offset by the length it just wrote; the nested payloads
				// advance by their header PayloadLength, so the bytes from PayloadToByteArray must
				// have that length or later fields land in the wrong place.
				C1Packet.PayloadToByteArray(name_payload).CopyTo(payload.Payload, offset);
				offset						+= name_payload.Header.PayloadLength;
				BitConverter.GetBytes(_ComponentGroup.ID).CopyTo(payload.Payload, offset);
				offset						+= sizeof(uint);
				BitConverter.GetBytes(_ComponentGroup.PropertyID).CopyTo(payload.Payload, offset);
				offset						+= sizeof(uint);
				BitConverter.GetBytes(_ComponentGroup.IsSelected).CopyTo(payload.Payload, offset);
				offset						+= sizeof(bool);
				BitConverter.GetBytes(_ComponentGroup.SubroomID).CopyTo(payload.Payload, offset);
				offset						+= sizeof(uint);
				BitConverter.GetBytes(_ComponentGroup.ControlGroup).CopyTo(payload.Payload, offset);
				offset						+= sizeof(bool);
				BitConverter.GetBytes(_ComponentGroup.Expanded).CopyTo(payload.Payload, offset);
				offset						+= sizeof(bool);
				BitConverter.GetBytes(_ComponentGroup.HideRoute).CopyTo(payload.Payload, offset);
				offset						+= sizeof(bool);
				BitConverter.GetBytes(_ComponentGroup.RoutableComponentGrpType).CopyTo(payload.Payload, offset);
				offset						+= sizeof(uint);
				C1Packet.PayloadToByteArray(locationid_payload).CopyTo(payload.Payload, offset);
				offset						+= locationid_payload.Header.PayloadLength;
				// The count goes before the member payloads so SetPayloadData can learn how many
				// nested payloads to read.
				BitConverter.GetBytes(_MemberIDsCount).CopyTo(payload.Payload, offset);
				offset						+= sizeof(uint);
				for (int index0 = 0; index0 < memberIDs_payload.Length; index0++) {
					C1Packet.PayloadToByteArray(memberIDs_payload[index0]).CopyTo(payload.Payload, offset);
					offset					+= memberIDs_payload[index0].Header.PayloadLength;
					
				}
				// Runs after all bytes are written, so the header length reflects the finished
				// buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch {
				success						= false;
			}

			return success;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			
			bool success				= true;

			// A payload whose type is not ComponentGroup is refused without touching any field.
			if (payload.Header.PayloadType == ((ushort)Constants.EDataType.ComponentGroup)) {
				try {
					// With notifications off, every setter below stays silent and one combined
					// ComponentGroup event is raised after the members are read.
					if (!sendNotifications) {
						_SendNotification = false;
					}

					/* parse string header fields */
					uint offset					= 0;
					// Reading the nested name payload advances offset past it, which happens even
					// when isCopy skips assigning the name.
					C1Packet.SPayload name_payload	= 
							C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// When isCopy is true, Name, ID and LocationID keep their current values,
					// while the remaining fields are still taken from the payload.
					if (!isCopy) {
						Name					= Encoding.UTF8.GetString(name_payload.Payload);
					}
					if (!isCopy) {
						ID						= BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					// The offset advances past the ID bytes even when ID was not assigned, keeping
					// the next reads aligned.
					offset						+= sizeof(uint);
					PropertyID					= BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset						+= sizeof(uint);
					IsSelected					= BitConverter.ToBoolean(payload.Payload, (int)offset);
					offset						+= sizeof(bool);
					SubroomID					= BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset						+= sizeof(uint);
					ControlGroup				= BitConverter.ToBoolean(payload.Payload, (int)offset);
					offset						+= sizeof(bool);
					Expanded					= BitConverter.ToBoolean(payload.Payload, (int)offset);
					offset						+= sizeof(bool);
					HideRoute					= BitConverter.ToBoolean(payload.Payload, (int)offset);
					offset						+= sizeof(bool);
					RoutableComponentGrpType	= 
							BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset						+= sizeof(uint);
					// The location payload is always consumed to move the offset past it, even
					// when isCopy leaves LocationID unchanged.
					C1Packet.SPayload locationid_payload	= 
							C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy) {
						LocationID.SetPayloadData(locationid_payload, isCopy, sendNotifications);
					}
					// The member count is read first and checked against the remaining bytes
					// before any array is allocated from it.
					uint memberIDsCount			= BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset						+= sizeof(uint);
					// every member is a nested payload and occupies at least one byte of the remaining data
					if (memberIDsCount > (payload.Payload.Length - offset)) {
						throw new ArgumentOutOfRangeException("payload", "Member count exceeds the payload data.");
					}
					// Reaching this point means the count passed the size check; for example with
					// 10 bytes left, a count of 11 throws and the catch returns false.
					_MemberIDsCount				= memberIDsCount;
					
					// The old member array is replaced by a fresh one, and each slot is filled by
					// parsing the next nested payload in order.
					_MemberIDs					= new CIDList[_MemberIDsCount];
					for (int index0 = 0; index0 < _MemberIDsCount; index0++)
					{
						
						C1Packet.SPayload memberIDs_payload	= 
								C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
						MemberIDs[index0]			= new CIDList();
						// The loop stops at the first member that fails to parse, leaving the
						// later slots null and the method returning false.
						if (!MemberIDs[index0].SetPayloadData(memberIDs_payload, isCopy, sendNotifications)) {
							success					= false;
							break;
						}
						
					}
					// Notifications are switched back on only on this normal path, and then one
					// ComponentGroup event tells subscribers the whole object changed.
					if (!sendNotifications) {
						_SendNotification = true;

						OnPropertyChanged("ComponentGroup");
					}
				}
				catch {
					success					= false;
				}
			}
			else {
				// Wrong payload type: reported as failure, no fields changed.
				success						= false;
			}

			return success;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Appends a node for this group (its ID with type ComponentGroup) to the parent's chain;
		/// with a parent chain of 2 nodes the new chain has 3. With addNode false the existing
		/// chain is kept.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) {
			if (addNode) {
				CIDNode node				= new CIDNode();
				node.ObjectID				= ID;
				node.Type					= ((uint)Constants.EDataType.ComponentGroup);
				// A new array one longer than the parent chain is built, so the caller's array is
				// not resized or changed.
				CIDNode[] newnodes			= new CIDNode[nodes.Length + 1];
				for (int index = 0; index < nodes.Length; index++) {
					newnodes[index]			= nodes[index];
				}
				newnodes[newnodes.Length - 1]	= node;
				// VersionNumber is set to 1 and TotalSize is recomputed by serializing the updated
				// LocationID, so TotalSize matches the new chain length.
				LocationID.VersionNumber	= 1;
				LocationID.IDNode			= newnodes;
				C1Packet.SPayload locationid_payload;
				LocationID.GetPayloadData(out locationid_payload);
				LocationID.TotalSize		= locationid_payload.Header.PayloadLength;
			}
			// Every member list receives this group's chain, so the members' addresses extend it.
			foreach (CIDList idlist in _MemberIDs) {
				idlist.SetLocationNodes(LocationID.IDNode);
			}
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Compares this group's node chain as a prefix of the requested chain: our chain [A,B]
		/// with a request of [A,B] returns this, [A,B,C] goes on to the members, and [A] or [A,X]
		/// returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid) {
			object obj							= null;
			CLocationID id						= LocationID;
			// A request shorter than this group's own chain cannot address this group or anything
			// under it.
			if (id.IDNode.Length <= locationid.IDNode.Length) {
				bool add						= true;
				for (ushort i = 0; i < id.IDNode.Length; i++) {
					if (!id.IDNode[i].Equals(locationid.IDNode[i])) {
						add						= false;
						break;
					}
				}
				if (add) {
					// deal with array case
					if (locationid.IDNode.Length > id.IDNode.Length) {
						// The request is deeper than this group, so the first member list that
						// resolves it supplies the result.
						obj					= GetLocalObjectFromChild(locationid);
					} else {
						obj					= this;
					}
				}
			}

			return obj;
		}

		/// <summary>
		/// Uses the same prefix match as GetLocalObject; on an exact match only a CComponentGroup
		/// is accepted, and its values are copied in through SetValues rather than the instance
		/// being stored.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid,
		object obj) {
			bool success						= false;
			CLocationID id						= LocationID;
			if (id.IDNode.Length <= locationid.IDNode.Length) {
				bool add						= true;
				for (ushort i = 0; i < id.IDNode.Length; i++) {
					if (!id.IDNode[i].Equals(locationid.IDNode[i])) {
						add						= false;
						break;
					}
				}
				if (add) {
					// deal with array case
					if (locationid.IDNode.Length > id.IDNode.Length) {
						success				= SetLocalObjectToChild(locationid, obj);
					} else {
						if (obj is CComponentGroup) {
							SetValues((CComponentGroup)obj);
							success			= true;
						}
					}
				}
			}

			return success;
		}

		public virtual object GetValue(CLocationID locationid,
		uint propertyid) {
			object value						= null;
			// dynamic lets the else branch below call GetValue on whatever child object the lookup
			// returned without a compile-time type.
			dynamic obj							= GetLocalObject(locationid);
			if (obj != null) {
				// When the resolved object is a CComponentGroup, the switch reads this instance's
				// properties by key; an unknown key leaves the result null.
				if (obj is CComponentGroup) {
					switch (propertyid) {
					case (0):
						value					= Name;
						break;
					case (154):
						value					= ID;
						break;
					case (158):
						value					= PropertyID;
						break;
					case (162):
						value					= IsSelected;
						break;
					case (264):
						value					= SubroomID;
						break;
					case (265):
						value					= ControlGroup;
						break;
					case (279):
						value					= Expanded;
						break;
					case (289):
						value					= HideRoute;
						break;
					case (65752):
						value					= RoutableComponentGrpType;
						break;
					}
				} else {
					// Any other resolved object is asked for the value itself through its own
					// GetValue.
					value					= obj.GetValue(locationid, propertyid);
				}
			}

			return value;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Resolves the address like GetValue and writes through the property setters, so
		/// validation and notifications apply; Convert throws on values that cannot be converted.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid,
		uint propertyid,
		object value) {
			bool success						= false;
			dynamic obj							= GetLocalObject(locationid);
			if (obj != null) {
				if (obj is CComponentGroup) {
					switch (propertyid) {
					case (0):
						Name					= Convert.ToString(value);
						break;
					case (154):
						ID						= Convert.ToUInt32(value);
						break;
					case (158):
						PropertyID				= Convert.ToUInt32(value);
						break;
					case (162):
						IsSelected				= Convert.ToBoolean(value);
						break;
					case (264):
						SubroomID				= Convert.ToUInt32(value);
						break;
					case (265):
						ControlGroup			= Convert.ToBoolean(value);
						break;
					case (279):
						Expanded				= Convert.ToBoolean(value);
						break;
					case (289):
						HideRoute				= Convert.ToBoolean(value);
						break;
					case (65752):
						RoutableComponentGrpType	= Convert.ToUInt32(value);
						break;
					}
					// Success is reported once the resolved object is a CComponentGroup, including
					// when the key matched no case and nothing was written.
					success					= true;
				} else {
					// For a child object, that object's own SetValue supplies the result.
					success					= obj.SetValue(locationid, propertyid, value);
				}
			}

			return success;
		}

		/// <summary>
		/// Builds a complete element and adds it to rootNode only at the end, so a failure part way
		/// adds nothing; exceptions are caught and reported as false.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0) {
			bool success						= true;
			try {
				// An empty name gives the element name ComponentGroup; a name such as Room gives
				// Room_ComponentGroup.
				XElement node					= new XElement((name == "" ? "ComponentGroup" : name + "_ComponentGroup"));
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("Name", _ComponentGroup.Name);
				node.SetAttributeValue("ID", _ComponentGroup.ID);
				node.SetAttributeValue("PropertyID", _ComponentGroup.PropertyID);
				node.SetAttributeValue("IsSelected", _ComponentGroup.IsSelected);
				node.SetAttributeValue("SubroomID", _ComponentGroup.SubroomID);
				node.SetAttributeValue("ControlGroup", _ComponentGroup.ControlGroup);
				node.SetAttributeValue("Expanded", _ComponentGroup.Expanded);
				node.SetAttributeValue("HideRoute", _ComponentGroup.HideRoute);
				node.SetAttributeValue("RoutableComponentGrpType", _ComponentGroup.RoutableComponentGrpType);
				// Unknown attributes kept by FromXml are written back, and one with the same name
				// as a known attribute replaces that attribute's value.
				foreach (XAttribute at in _UnknownAttributes) {
					node.SetAttributeValue(at.Name, at.Value);
				}
				// LocationID writes itself into this node; if it fails, the method returns at once
				// and the node is never attached.
				success							= LocationID.ToXml(ref node, "LocationID", 0);
				if (!success) {
					return success;
				}
				// The member count is written as an attribute so FromXml can size the array before
				// reading the MemberIDs children.
				node.SetAttributeValue("_MemberIDsCount", _MemberIDsCount);
				XElement memberIDsNode			= new XElement("MemberIDs");
				// Members are written in index order with their index passed along, which FromXml
				// later uses to put each one back into the same slot.
				for (uint i = 0; i < _MemberIDsCount; i++) {
					success						= MemberIDs[i].ToXml(ref memberIDsNode, "MemberIDs", i);
					if (!success) {
						return success;
					}
				}
				node.Add(memberIDsNode);
				foreach (XElement t in _UnknownNodes) {
					node.Add(t);
				}
				rootNode.Add(node);
			}
			catch {
				success							= false;
			}

			return success;
		}

		/// <summary>
		/// Reads attributes first and child elements second, so _MemberIDsCount is known before the
		/// MemberIDs element is read. There is no try block, so a value Convert cannot parse throws
		/// to the caller.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true) {
			bool success						= true;
			uint index							= 0;
			// Unknown content from an earlier load is dropped so only this element's extras are
			// kept.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			// With notifications off, the setters below stay silent; one ComponentGroup event is
			// raised at the end on the normal path, and the early returns skip that and leave
			// notifications off.
			if (!sendNotifications) {
				_SendNotification				= false;
			}
			foreach (XAttribute at in rootNode.Attributes()) {
				switch (at.Name.LocalName) {
				case "Name":
					// isCopy keeps the current Name and ID; the other attributes are still
					// applied.
					if (isCopy)
						break;
					Name						= Convert.ToString(at.Value);
					break;
				case "ID":
					if (isCopy)
						break;
					ID							= Convert.ToUInt32(at.Value);
					break;
				case "PropertyID":
					PropertyID					= Convert.ToUInt32(at.Value);
					break;
				case "IsSelected":
					IsSelected					= Convert.ToBoolean(at.Value);
					break;
				case "SubroomID":
					SubroomID					= Convert.ToUInt32(at.Value);
					break;
				case "ControlGroup":
					ControlGroup				= Convert.ToBoolean(at.Value);
					break;
				case "Expanded":
					Expanded					= Convert.ToBoolean(at.Value);
					break;
				case "HideRoute":
					HideRoute					= Convert.ToBoolean(at.Value);
					break;
				case "RoutableComponentGrpType":
					RoutableComponentGrpType	= Convert.ToUInt32(at.Value);
					break;
				// The count is stored directly, without touching the array, so the MemberIDs
				// element below can check and size against it.
				case "_MemberIDsCount":
					_MemberIDsCount				= Convert.ToUInt32(at.Value);
					break;
				case "XmlArrayIndex":
					index						= Convert.ToUInt32(at.Value);
					break;
				default:
					_UnknownAttributes.Add(at);
					break;
				}
			}
			// Child elements are matched by local name, and both the plain and the suffixed
			// element names are accepted for LocationID and MemberIDs.
			foreach (XElement xe in rootNode.Nodes()) {
				switch (xe.Name.LocalName) {
				case "LocationID":
				case "LocationID_LocationID":
					success						= LocationID.FromXml(xe);
					if (!success) {
						return success;
					}
					break;
				case "MemberIDs":
				case "MemberIDs_IDList":
					// More declared members than child elements fails the load; the count is reset
					// to the current array length so count and array stay in step.
					if (_MemberIDsCount > xe.Elements().Count()) {
						_MemberIDsCount			= (uint)MemberIDs.Length;
						success					= false;
						return success;
					}
					// The array is replaced only when its length differs, and then every slot
					// starts as null until a child fills it.
					if (MemberIDs.Length != _MemberIDsCount) {
						MemberIDs				= new CIDList[_MemberIDsCount];
					}
					foreach (XElement xe2 in xe.Nodes()) {
						switch (xe2.Name.LocalName) {
						case "MemberIDs":
						case "MemberIDs_IDList":
							// Each child's XmlArrayIndex picks its slot, so children may arrive in
							// any order; a repeated index loads into the same slot again and an
							// index at or past the array length fails the load.
							index				= Convert.ToUInt32(xe2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
							if (index >= MemberIDs.Length) {
								success			= false;
								return success;
							}
							// A slot is created on first use, so a slot that no child names stays
							// null.
							if (MemberIDs[index] == null) {
								MemberIDs[index]	= new CIDList();
							}
							success				= MemberIDs[index].FromXml(xe2, "", isCopy, sendNotifications);
							if (!success) {
								return success;
							}
							break;
						default:
							_UnknownNodes.Add(xe);
							break;
						}
					}
					break;
				default:
					_UnknownNodes.Add(xe);
					break;
				}
			}
			// Notifications are restored only when they were turned off, followed by one combined
			// ComponentGroup event.
			if (!sendNotifications) {
				_SendNotification				= true;

				OnPropertyChanged("ComponentGroup");
			}

			return success;
		}

		/// <summary>
		/// Clears the unknown XML kept by this group and by its LocationID; the member lists keep
		/// theirs.
		/// </summary>
		public virtual void ClearExtraNodes() {
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}
		/// <summary>
		/// Sets the gate on this group, its location and each member up to _MemberIDsCount, so the
		/// count must not exceed the array length.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
			_LocationID.SetSendNotification(send);

			for (int index0 = 0; index0 < _MemberIDsCount; index0++) {
				_MemberIDs[index0].SetSendNotification(send);
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Accepts any non-null string of up to 256 characters, the same limit as Name_Max.
		/// </summary>
		protected bool IsValidName(string name) {
			bool success					= true;
			if ((name == null) || (name.Length < 0) || (name.Length > 256)) {
				success						= false;
			}

			return success;
		}
		
		/// <summary>
		/// The range and remainder tests here and in the other uint checks accept every uint value.
		/// </summary>
		protected bool IsValidID(uint id) {
			bool success					= true;
			if ((id < 0) || (id > uint.MaxValue)) {
				success						= false;
			} else if (((id % 1) != 0) && (id != uint.MaxValue)) {
				success						= false;
			}

			return success;
		}
		
		protected bool IsValidPropertyID(uint propertyid) {
			bool success					= true;
			if ((propertyid < 0) || (propertyid > uint.MaxValue)) {
				success						= false;
			} else if (((propertyid % 1) != 0) && (propertyid != uint.MaxValue)) {
				success						= false;
			}

			return success;
		}
		
		/// <summary>
		/// Boolean properties have no restriction, so their checks always return true.
		/// </summary>
		protected bool IsValidIsSelected(bool isselected) {
			return true;
		}
		
		protected bool IsValidSubroomID(uint subroomid) {
			bool success					= true;
			if ((subroomid < 0) || (subroomid > uint.MaxValue)) {
				success						= false;
			} else if (((subroomid % 1) != 0) && (subroomid != uint.MaxValue)) {
				success						= false;
			}

			return success;
		}
		
		protected bool IsValidControlGroup(bool controlgroup) {
			return true;
		}
		
		protected bool IsValidExpanded(bool expanded) {
			return true;
		}
		
		protected bool IsValidHideRoute(bool hideroute) {
			return true;
		}
		
		protected bool IsValidRoutableComponentGrpType(uint routablecomponentgrptype) {
			bool success					= true;
			if ((routablecomponentgrptype < 0) || (routablecomponentgrptype > uint.MaxValue)) {
				success						= false;
			} else if (((routablecomponentgrptype % 1) != 0) && (routablecomponentgrptype != uint.MaxValue)) {
				success						= false;
			}

			return success;
		}

		/// <summary>
		/// Rebuilds the member array at the current count with a fresh CIDList in every slot.
		/// </summary>
		private void SetMemberIDsArray() {
			_MemberIDs						= new CIDList[_MemberIDsCount];
			for (int index0 = 0; index0 < _MemberIDsCount; index0++) {
				_MemberIDs[index0]			= new CIDList();
			}
		}
		public bool LocationIDEquals(CLocationID other) {
			return _LocationID.Equals(other);
		}
		/// <summary>
		/// Members are compared pairwise by position, so two groups holding the same lists in a
		/// different order are not equal; a length mismatch returns false before any element is
		/// compared.
		/// </summary>
		public bool MemberIDsEquals(CIDList[] other) {
			bool equals						= true;
			if (_MemberIDs.Length != other.Length) {
				return false;
			}
			for (int index0 = 0; index0 < other.Length; index0++) {
				equals						= _MemberIDs[index0].Equals(other[index0]);
				if (!equals) {
					break;
				}
			}
			
			return equals;
		}

		/// <summary>
		/// Asks each member list in array order and returns the first non-null result, or null when
		/// none of them resolves the address.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid) {
			object obj							= null;
			if (obj == null) {
				for (int i = 0; i < _MemberIDs.Length; i++) {
					obj							= _MemberIDs[i].GetLocalObject(locationid);
					if (obj != null) {
						break;
					}
				}
			}

			return obj;
		}

		/// <summary>
		/// Offers the object to each member list in order and stops at the first that accepts it;
		/// false when none does.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid,
		object obj) {
			bool success						= false;
			if (!success) {
				for (int i = 0; i < _MemberIDs.Length; i++) {
					success						= _MemberIDs[i].SetLocalObject(locationid, obj);
					if (success) {
						break;
					}
				}
			}

			return success;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// make a copy to prevent possible race condition if last subscriber unsubscribes
			PropertyChangedEventHandler handler = PropertyChanged;

			// event will be null if there are no subscribers!
			if ((handler != null) && _SendNotification)
				handler(this, new PropertyChangedEventArgs(name));
		}

		#endregion

		#region Private Types

		/// <summary>
		/// Sequential layout with Pack = 1 fixes field order and packing for this struct, while
		/// GetPayloadData writes the binary form field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SComponentGroup {
			public string	Name;
			public uint		ID;
			public uint		PropertyID;
			public bool		IsSelected;
			public uint		SubroomID;
			public bool		ControlGroup;
			public bool		Expanded;
			public bool		HideRoute;
			public uint		RoutableComponentGrpType;
		}

		#endregion
	}
}
