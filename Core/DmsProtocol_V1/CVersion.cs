/*
 * Holds a four-part version number (Major, Minor, Revision, Build) plus a uint ID, and moves it
 * between property setters, a binary payload of type 1030 and an XML element. Each instance
 * carries a CLocationID whose node path addresses it. GetValue and SetValue resolve that path
 * through GetLocalObject before touching a property. Every property change raises PropertyChanged
 * while _SendNotification is set. SetPayloadData and FromXml can mute the per-property events and
 * then raise a single "Version" event. XML attributes and child elements it does not recognise are
 * kept and written back, so a load and save round trip does not lose them.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
#region Type definition
	#region CVersion
	/// <summary>
	/// A derived type can override GetLocalObjectFromChild and SetLocalObjectToChild to resolve
	/// addresses that run deeper than this object's own path.
	/// </summary>
	public class CVersion : IROblaLixObj, INotifyPropertyChanged
	{
		#region Internal Structure
		/// <summary>
		/// Sequential layout with Pack = 1 gives 4 + 1 + 1 + 1 + 1 = 8 bytes with no padding, the
		/// same 8 bytes GetPayloadData writes before the LocationID child.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private  struct SVersion
		{
			public uint ID;
			public byte Major;
			public byte Minor;
			public byte Revision;
			public byte Build;
		};
		#endregion

		#region Class Variables
		private SVersion _Version;
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Filled by FromXml with whatever it does not recognise and re-emitted by ToXml.
		/// ClearExtraNodes and each FromXml call empty them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Read by every setter through OnPropertyChanged. SetPayloadData and FromXml turn it off
		/// for a bulk load when asked to, and turn it back on afterwards.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Constructors and Destructor
		public CVersion() { SetDefaultValues(); }

		/// <summary>
		/// Runs SetDefaultValues first through this(), then copies the source's fields over the
		/// defaults.
		/// </summary>
		public CVersion(CVersion version) : this() { SetValues(version); }

		/// <summary>
		/// Passes sendNotifications as true, so each property setter raises its own event rather
		/// than a single "Version" event. No handler can be attached yet during construction.
		/// </summary>
		public CVersion(C1Packet.SPayload payload) : this() { SetPayloadData(payload, false, true); }

		public CVersion(byte[] data) : this()
		{
			uint data_index = 0;
			// Reads one payload starting at offset 0. Any bytes after it are ignored, and
			// data_index is not used again.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref data_index);
			SetPayloadData(payload, false, true);
		}

		~CVersion() { }
		#endregion

		#region Class Properties
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get { return _Version.ID; }
			// PropertyChanged is raised even when the value is unchanged, so assigning the current
			// ID still notifies listeners. Major, Minor, Revision and Build follow the same
			// pattern.
			set
			{
				if (value != _Version.ID)
				{
					uint val = value;
					if (val > uint.MaxValue) val = uint.MaxValue;
					if (val < 0) val = 0;

					if (IsValidID(val)) _Version.ID = val;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public byte Major
		{
			get { return _Version.Major; }
			set
			{
				if (value != _Version.Major)
				{
					byte val = value;
					if (val > byte.MaxValue) val = byte.MaxValue;
					if (val < 0) val = 0;

					if (IsValidMajor(val)) _Version.Major = val;
				}
				if (_SendNotification) OnPropertyChanged("Major");
			}
		}

		public byte Minor
		{
			get { return _Version.Minor; }
			set
			{
				if (value != _Version.Minor)
				{
					byte val = value;
					if (val > byte.MaxValue) val = byte.MaxValue;
					if (val < 0) val = 0;

					if (IsValidMinor(val)) _Version.Minor = val;
				}
				if (_SendNotification) OnPropertyChanged("Minor");
			}
		}

		public byte Revision
		{
			get { return _Version.Revision; }
			set
			{
				if (value != _Version.Revision)
				{
					byte val = value;
					if (val > byte.MaxValue) val = byte.MaxValue;
					if (val < 0) val = 0;

					if (IsValidRevision(val)) _Version.Revision = val;
				}
				if (_SendNotification) OnPropertyChanged("Revision");
			}
		}

		public byte Build
		{
			get { return _Version.Build; }
			set
			{
				if (value != _Version.Build)
				{
					byte val = value;
					if (val > byte.MaxValue) val = byte.MaxValue;
					if (val < 0) val = 0;

					if (IsValidBuild(val)) _Version.Build = val;
				}
				if (_SendNotification) OnPropertyChanged("Build");
			}
		}
		#endregion

		#region Read-Only Class Properties
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// RoomLocationID and StackLocationID read and write this same field, so assigning any of
		/// the three replaces the object the other two return.
		/// </summary>
		public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }


		#region ID Property Attributes
		public static uint ID_Max { get { return uint.MaxValue; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		/// <summary>
		/// The *_PropertyID numbers (154 and 65642 to 65645) are the keys that GetValue and
		/// SetValue switch on.
		/// </summary>
		public static uint ID_PropertyID { get { return 154; } }
		#endregion
		#region Major Property Attributes
		public static byte Major_Max { get { return 255; } }
		public static byte Major_Min { get { return 0; } }
		public static byte Major_Default { get { return 0; } }
		public static byte Major_Increment { get { return 1; } }
		public static byte Major_Precision { get { return 1; } }
		public static bool Major_ReadOnly { get { return false; } }
		public static uint Major_ArrayCount { get { return 0; } }
		public static string Major_Description { get { return "Major is the first number in the Version."; } }
		public static uint Major_PropertyID { get { return 65642; } }
		#endregion
		#region Minor Property Attributes
		public static byte Minor_Max { get { return 255; } }
		public static byte Minor_Min { get { return 0; } }
		public static byte Minor_Default { get { return 0; } }
		public static byte Minor_Increment { get { return 1; } }
		public static byte Minor_Precision { get { return 1; } }
		public static bool Minor_ReadOnly { get { return false; } }
		public static uint Minor_ArrayCount { get { return 0; } }
		public static string Minor_Description { get { return "Minor is the second number in the Version."; } }
		public static uint Minor_PropertyID { get { return 65643; } }
		#endregion
		#region Revision Property Attributes
		public static byte Revision_Max { get { return 255; } }
		public static byte Revision_Min { get { return 0; } }
		public static byte Revision_Default { get { return 0; } }
		public static byte Revision_Increment { get { return 1; } }
		public static byte Revision_Precision { get { return 1; } }
		public static bool Revision_ReadOnly { get { return false; } }
		public static uint Revision_ArrayCount { get { return 0; } }
		public static string Revision_Description { get { return "Revision is the third number in the Version."; } }
		public static uint Revision_PropertyID { get { return 65644; } }
		#endregion
		#region Build Property Attributes
		public static byte Build_Max { get { return 255; } }
		public static byte Build_Min { get { return 0; } }
		public static byte Build_Default { get { return 0; } }
		public static byte Build_Increment { get { return 1; } }
		public static byte Build_Precision { get { return 1; } }
		public static bool Build_ReadOnly { get { return false; } }
		public static uint Build_ArrayCount { get { return 0; } }
		public static string Build_Description { get { return "Build is the fourth number in the Version."; } }
		public static uint Build_PropertyID { get { return 65645; } }
		#endregion
		#endregion

		#region Class Methods
		/// <summary>
		/// Every constructor runs this first through this(). It resets the existing LocationID in
		/// place rather than replacing it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			Major = 0;
			Minor = 0;
			Revision = 0;
			Build = 0;
			LocationID.SetDefaultValues();
		}

		public void SetValues(CVersion version)
		{
			ID = version.ID;
			Major = version.Major;
			Minor = version.Minor;
			Revision = version.Revision;
			Build = version.Build;
			// Builds a new CLocationID from the source's rather than keeping the source's
			// instance, so the two objects do not share one LocationID.
			LocationID = new CLocationID(version.LocationID);
		}

		/// <summary>
		/// Compares the five numeric fields and the LocationID. Any other type, null included,
		/// fails the 'is' test and returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool rValue = (other is CVersion);
			if (!rValue) return rValue;

			if (_Version.ID != ((CVersion)other)._Version.ID) rValue = false;
			if (_Version.Major != ((CVersion)other)._Version.Major) rValue = false;
			if (_Version.Minor != ((CVersion)other)._Version.Minor) rValue = false;
			if (_Version.Revision != ((CVersion)other)._Version.Revision) rValue = false;
			if (_Version.Build != ((CVersion)other)._Version.Build) rValue = false;
			if (!_LocationID.Equals(((CVersion)other)._LocationID)) rValue = false;
			return rValue;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return	IsValidID(_Version.ID)
				|| IsValidMajor(_Version.Major)
				|| IsValidMinor(_Version.Minor)
				|| IsValidRevision(_Version.Revision)
				|| IsValidBuild(_Version.Build);
		}

		/// <summary>
		/// Returns false when serialising throws. In that case payload still carries the header set
		/// up by InitPayload.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool rValue = true;
			C1Packet.InitPayload(out payload, 1030, 10);

			try
			{

				C1Packet.SPayload child_LocationID;
				_LocationID.GetPayloadData(out child_LocationID);

				uint payloadDataIndex = 0;
				// The 8 bytes for ID and the four version bytes, plus the child's PayloadLength.
				// For example, a child length of 12 gives a 20-byte buffer.
				uint payloadlength = 8 + child_LocationID.Header.PayloadLength;
				payload.Payload = new byte[payloadlength];

				BitConverter.GetBytes(_Version.ID).CopyTo(payload.Payload, payloadDataIndex);
				payloadDataIndex += sizeof(uint);
				payload.Payload[payloadDataIndex] = _Version.Major;
				payloadDataIndex += sizeof(byte);
				payload.Payload[payloadDataIndex] = _Version.Minor;
				payloadDataIndex += sizeof(byte);
				payload.Payload[payloadDataIndex] = _Version.Revision;
				payloadDataIndex += sizeof(byte);
				payload.Payload[payloadDataIndex] = _Version.Build;
				payloadDataIndex += sizeof(byte);
				// The LocationID child starts at offset 8, after ID (bytes 0 to 3) and Major,
				// Minor, Revision and Build (bytes 4 to 7).
				C1Packet.PayloadToByteArray(child_LocationID).CopyTo(payload.Payload, payloadDataIndex);
				payloadDataIndex += child_LocationID.Header.PayloadLength;
				// Runs last, so the header length reflects the buffer that was just filled.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch { rValue = false; }

			return rValue;
		}

		/// <summary>
		/// Returns false without changing anything when the payload type is not 1030. With isCopy
		/// the ID and LocationID are left as they are, so only the four version bytes are taken
		/// over.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool rValue = true;

			if (payload.Header.PayloadType == 1030)
			{
				try
				{
					// With notifications muted, the four setters stay silent and one "Version"
					// event is raised at the end instead.
					if(!sendNotifications) _SendNotification = false;
					uint payloadDataIndex = 0;
					// The index still moves past the ID bytes when isCopy skips them, so the later
					// fields are read from the same offsets either way.
					if(!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)payloadDataIndex);
					payloadDataIndex += sizeof(uint);
					Major = payload.Payload[payloadDataIndex]; payloadDataIndex += sizeof(byte);
					Minor = payload.Payload[payloadDataIndex]; payloadDataIndex += sizeof(byte);
					Revision = payload.Payload[payloadDataIndex]; payloadDataIndex += sizeof(byte);
					Build = payload.Payload[payloadDataIndex]; payloadDataIndex += sizeof(byte);

					// This parse runs even when isCopy is set. A malformed child therefore still
					// throws into the catch and returns false, after the version bytes have
					// already been applied.
					C1Packet.SPayload child_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadDataIndex);
					if(!isCopy) LocationID.SetPayloadData(child_LocationID, isCopy, sendNotifications);
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("Version");
					}

				}
				catch { rValue = false; if (!sendNotifications) _SendNotification = true; }
			}
			else { rValue = false; }
			return rValue;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Sets this object's LocationID to the parent's node path with one node for itself added
		/// at the end. Nothing changes when addNode is false.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{

				CIDNode idNode = new CIDNode();
				idNode.ObjectID = ID;
				idNode.Type = 1030; 

				// A copy is built, so the caller's array is not changed. For example, two parent
				// nodes give a three-node path whose last node holds this ID and type 1030.
				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
					newNodes[i] = nodes[i];
				newNodes[newNodes.Length - 1] = idNode;

				LocationID.VersionNumber = 1;
				LocationID.IDNode = newNodes;
				C1Packet.SPayload child_LocationID;
				// IDNode is assigned first, so the payload built here, and the TotalSize taken
				// from it, covers the new path.
				LocationID.GetPayloadData(out child_LocationID);
				LocationID.TotalSize = child_LocationID.Header.PayloadLength;
			}
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Matches when this object's node path is a prefix of the requested one. For example, with
		/// own path [A,B], a request for [A,B] returns this, [A,B,C] goes to
		/// GetLocalObjectFromChild (null unless overridden), and [A] or [X,B] returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			CLocationID thisLocationID = LocationID;

			if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool matches = true;
				for (ushort i = 0; i < thisLocationID.IDNode.Length; i++)
				{
					if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						matches = false;
						break;
					}
				}
				if (matches)
				{
					if (locationid.IDNode.Length > thisLocationID.IDNode.Length) obj = GetLocalObjectFromChild(locationid);
					else obj = this;
				}

			}
			return obj;
		}

		/// <summary>
		/// Uses the same prefix rule as GetLocalObject. An exact match copies the fields of a
		/// CVersion argument through SetValues. Any other object type returns false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool rValue = false;
			CLocationID thisLocationID = LocationID;

			if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool matches = true;
				for (ushort i = 0; i < thisLocationID.IDNode.Length; i++)
				{
					// Node comparison here uses the != operator, while GetLocalObject uses Equals.
					if (thisLocationID.IDNode[i] != locationid.IDNode[i])
					{
						matches = false;
						break;
					}
				}
				if (matches)
				{
					if (locationid.IDNode.Length > thisLocationID.IDNode.Length) rValue = SetLocalObjectToChild(locationid, obj);
					else if (obj is CVersion)
					{
						SetValues((CVersion)obj);
						rValue = true;
					}
				}
			}
			return rValue;
		}

		/// <summary>
		/// Returns null when the path does not resolve or the property id is not one of the five
		/// keys.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object value = null;
			dynamic localObj = GetLocalObject(locationid);
			if (localObj != null)
			{
				// When the resolved object is a CVersion, the value is read from this instance's
				// own properties.
				if (localObj is CVersion)
				{
					switch (propertyid)
					{
						case 154: value = ID; break;
						case 65642: value = Major; break;
						case 65643: value = Minor; break;
						case 65644: value = Revision; break;
						case 65645: value = Build; break;
						default: break;
					}
				}
				else
				{
					// Dynamic dispatch passes the same location and property id to the resolved
					// object's own GetValue.
					value = localObj.GetValue(locationid, propertyid);
				}
			}
			return value;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Convert throws on a value that cannot become a uint or byte. That exception leaves this
		/// method, because nothing here catches it.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool success = false;
			dynamic localObj = GetLocalObject(locationid);
			if (localObj != null)
			{
				if (localObj is CVersion)
				{
					switch (propertyid)
					{
						case 154: ID = Convert.ToUInt32(value); break;
						case 65642: Major = Convert.ToByte(value); break;
						case 65643: Minor = Convert.ToByte(value); break;
						case 65644: Revision = Convert.ToByte(value); break;
						case 65645: Build = Convert.ToByte(value); break;
					}
					// Success is reported for any property id once a CVersion resolves, including
					// an id that matches no case and changes nothing.
					success = true;
				}
				else success = localObj.SetValue(locationid, propertyid, value);
			}
			return success;
		}

		/// <summary>
		/// The new element is added to rootNode only after the LocationID child has been written. A
		/// failure before that point leaves rootNode unchanged.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool rValue = true;
			try
			{
				// An empty name gives "Version". A name such as "Main" gives "Main_Version".
				XElement thisRootNode = new XElement(name == "" ? "Version" : name+"_Version");
				thisRootNode.SetAttributeValue("XmlArrayIndex", index);
				thisRootNode.SetAttributeValue("ID", _Version.ID);
				thisRootNode.SetAttributeValue("Major", _Version.Major);
				thisRootNode.SetAttributeValue("Minor", _Version.Minor);
				thisRootNode.SetAttributeValue("Revision", _Version.Revision);
				thisRootNode.SetAttributeValue("Build", _Version.Build);
				// Re-applies the attributes FromXml kept. An unknown attribute with a known name
				// would overwrite the value written above.
				foreach(XAttribute attrib in _UnknownAttributes) thisRootNode.SetAttributeValue(attrib.Name, attrib.Value);
				rValue = LocationID.ToXml(ref thisRootNode, "LocationID", 0);
				if(!rValue) return rValue;

				foreach(XElement node in _UnknownNodes) thisRootNode.Add(node);
				rootNode.Add(thisRootNode);
			}
			catch { rValue = false; }
			return rValue;
		}

		/// <summary>
		/// Attribute values are parsed with Convert, so a non-numeric or out-of-range value throws
		/// out of this method, because no catch block is present here. XmlArrayIndex is parsed only
		/// to check its format, and the result is discarded. Any other attribute or element is kept
		/// for ToXml.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool rValue = true;
			// Cleared first, so a repeated load keeps only the leftovers of the latest element.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// The finally block below restores the flag even when a Convert call throws.
			if(!sendNotifications) _SendNotification = false;
			try
			{
			foreach(XAttribute attrib in rootNode.Attributes())
			{
				string nodeName = attrib.Name.LocalName;
				switch(nodeName)
				{
					// With isCopy the ID attribute is read past, so the current ID stays.
					case "ID": if(!isCopy) ID = Convert.ToUInt32(attrib.Value); break;
					case "Major": Major = Convert.ToByte(attrib.Value); break;
					case "Minor": Minor = Convert.ToByte(attrib.Value); break;
					case "Revision": Revision = Convert.ToByte(attrib.Value); break;
					case "Build": Build = Convert.ToByte(attrib.Value); break;
					case "XmlArrayIndex": Convert.ToUInt32(attrib.Value); break;
					default: _UnknownAttributes.Add(attrib); break;
				}
			}

			foreach(XElement node in rootNode.Nodes())
			{
				string nodeName = node.Name.LocalName;
				switch(nodeName)
				{
					// Both element names are accepted for the LocationID child.
					case "LocationID":
					case "LocationID_LocationID":
						// The child is always loaded with isCopy false and notifications on,
						// whatever the caller passed. On failure the method returns at once, so no
						// "Version" event is raised.
						rValue = LocationID.FromXml(node, "", false, true);
						if(!rValue) return rValue;
					break;

					default: _UnknownNodes.Add(node); break;
				}
			}
			}
			finally { if(!sendNotifications) _SendNotification = true; }
			// The flag has already been restored by the finally block, so this adds the single
			// "Version" event for a muted load.
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("Version");
			}
			return rValue;
		}

		/// <summary>
		/// Clears the kept XML leftovers of this object and of its LocationID.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}

		/// <summary>
		/// Also passes the setting to the LocationID, so both objects are muted or unmuted
		/// together.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
		}
		#endregion

		#region Helper Methods
		protected bool IsValidID(uint id)
		{
			bool rValue = true;
			if (id < 0 || id > uint.MaxValue) rValue = false;
			else if ((id % 1 != 0) && (id != uint.MaxValue)) rValue = false;
			return rValue;
		}

		protected bool IsValidMajor(byte major)
		{
			bool rValue = true;
			if (major < 0 || major > byte.MaxValue) rValue = false;
			else if ((major % 1 != 0) && (major != byte.MaxValue)) rValue = false;
			return rValue;
		}

		protected bool IsValidMinor(byte minor)
		{
			bool rValue = true;
			if (minor < 0 || minor > byte.MaxValue) rValue = false;
			else if ((minor % 1 != 0) && (minor != byte.MaxValue)) rValue = false;
			return rValue;
		}

		protected bool IsValidRevision(byte revision)
		{
			bool rValue = true;
			if (revision < 0 || revision > byte.MaxValue) rValue = false;
			else if ((revision % 1 != 0) && (revision != byte.MaxValue)) rValue = false;
			return rValue;
		}

		protected bool IsValidBuild(byte build)
		{
			bool rValue = true;
			if (build < 0 || build > byte.MaxValue) rValue = false;
			else if ((build % 1 != 0) && (build != byte.MaxValue)) rValue = false;
			return rValue;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}
		/// <summary>
		/// These return null and false here, so any address longer than this object's own path
		/// resolves to nothing unless a derived type overrides them.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid) { return null; }
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) { return false; }
		#endregion
		#region INotifyPropertyChanged Implementations
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification a second time, so a direct call here is also silenced while
		/// notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion
	}
	#endregion
#endregion
	}
