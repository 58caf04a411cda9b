/*
 * Models a component box: an ID, a name, a subroom ID, an opacity and a color, plus a label
 * position, flow view dimensions and a room address. It moves this data between three forms: a
 * C1Packet binary payload, an XML element, and property setters that raise change notifications.
 * The setters check each incoming value against the static _Max, _Min and _Increment metadata and
 * keep the old value when the check fails. SetPayloadData and FromXml can mute notifications
 * through the shared _SendNotification flag and then raise one "ComponentBox" notification when
 * they finish. Unknown XML attributes and child elements are kept so that ToXml can write them
 * back out.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
	public class CComponentBox : IRRoomRObj, INotifyPropertyChanged
	{
		// Attached Properties

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SComponentBox
		{
			public uint ID;
			public string Name;
			public uint SubroomID;
			/// <summary>
			/// Held as decimal here, but the payload carries it as a four-byte Single.
			/// </summary>
			public decimal Opacity;
			public string Color;
		}
		/// <summary>
		/// Holds the five scalar values; Equals, IsValid, GetPayloadData and ToXml read this struct
		/// directly instead of going through the property getters.
		/// </summary>
		private SComponentBox _ComponentBox;
		private CFVPosition _LabelPosition = new CFVPosition();

		/// <summary>
		/// Child elements FromXml did not recognise. ToXml appends them again, and ClearExtraNodes
		/// or the next FromXml empties the list.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Attributes FromXml did not recognise, replayed by ToXml after the known attributes.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, the setters and OnPropertyChanged raise nothing; SetPayloadData and FromXml
		/// clear it while they load and set it again at the end.
		/// </summary>
		protected bool _SendNotification = true;


		// Construction / Destruction
		public CComponentBox()
		{
			// Starts both strings as non-null, since IsValidName and IsValidColor reject null.
			_ComponentBox.Name = String.Empty;
			_ComponentBox.Color = String.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Chains to the default constructor so defaults exist before SetValues copies the other
		/// box through the setters.
		/// </summary>
		public CComponentBox(CComponentBox componentbox) : this()
		{
			SetValues(componentbox);
		}

		/// <summary>
		/// isCopy is false, so the ID and Name are also taken from the payload.
		/// </summary>
		public CComponentBox(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false, true);
		}

		public CComponentBox(byte[] data) : this()
		{
			uint startingPoint = 0;
			// Reads one payload from offset 0 of data; ByteArrayToPayload advances startingPoint
			// by reference.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref startingPoint);
			SetPayloadData(payload, false, true);
		}

		~CComponentBox()
		{
		}


		// PropertyChangedEventHandler Members
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and notifications are not muted.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}


		// Public Properties
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		private CLocationID _RoomLocationID = new CLocationID();

		/// <summary>The box's room address: its configuration's address and its own node.</summary>
		public CLocationID RoomLocationID
		{
		    get { return _RoomLocationID; }
		    set
		    {
		        // A null value becomes an empty CLocationID, so ToXml and SetValues always have an
		        // object to work with.
		        _RoomLocationID = value ?? new CLocationID();
		        OnPropertyChanged("RoomLocationID");
		    }
		}

		/// <summary>Gives the box the room address of its parent plus its own node (type, index).</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
		    // Example: parent nodes [A, B] with addNode true give [A, B, {ComponentBox, ID}]. The
		    // ID is read at call time, so set the ID before calling this.
		    CIDNode[] mine = nodes ?? new CIDNode[0];
		    if (addNode)
		    {
		        mine = mine.Concat(new[] { new CIDNode { Type = (uint)Constants.EDataType.ComponentBox, ObjectID = ID } }).ToArray();
		    }
		    _RoomLocationID.VersionNumber = 1;
		    _RoomLocationID.IDNode = mine;
		    // Serialises the location once only to learn its payload length, which becomes
		    // TotalSize.
		    _RoomLocationID.GetPayloadData(out C1Packet.SPayload payload);
		    _RoomLocationID.TotalSize = payload.Header.PayloadLength;
		}

		public UInt32 ID
		{
			get { return  _ComponentBox.ID; }
			set
			{
				// Work happens only when the value differs. The UInt32 range checks cannot change
				// a uint, and IsValidID makes the final decision.
				if (value != _ComponentBox.ID)
				{
					UInt32 tempValue = value;

					if (tempValue > UInt32.MaxValue)
					{
						tempValue = UInt32.MaxValue;
					}
					if (tempValue < UInt32.MinValue)
					{
						tempValue = UInt32.MinValue;
					}
					if (IsValidID(tempValue))
					{
						_ComponentBox.ID = tempValue;
					}
				}

				// Notification is raised even when the value was unchanged or rejected.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public String Name
		{
			get { return _ComponentBox.Name; }
			set
			{
				if (value != _ComponentBox.Name)
				{
					String tempValue = value;

					// A name longer than Name_Max (256) is ignored, and the old name stays.
					if (IsValidName(tempValue))
					{
						_ComponentBox.Name = tempValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("Name");
				}
			}
		}

		public UInt32 SubroomID
		{
			get { return  _ComponentBox.SubroomID; }
			set
			{
				if (value != _ComponentBox.SubroomID)
				{
					UInt32 tempValue = value;

					if (tempValue > UInt32.MaxValue)
					{
						tempValue = UInt32.MaxValue;
					}
					if (tempValue < UInt32.MinValue)
					{
						tempValue = UInt32.MinValue;
					}
					if (IsValidSubroomID(tempValue))
					{
						_ComponentBox.SubroomID = tempValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("SubroomID");
				}
			}
		}

		public decimal Opacity
		{
			get { return  _ComponentBox.Opacity; }
			set
			{
				if (value != _ComponentBox.Opacity)
				{
					decimal tempValue = value;

					// Clamps into 0..1 first, so 1.5 becomes 1.000. A clamped value that is off
					// the 0.1 step still fails: 0.25 gives 250 % 100 = 50, so the old opacity
					// stays.
					if (tempValue > Opacity_Max)
					{
						tempValue = Opacity_Max;
					}
					if (tempValue < Opacity_Min)
					{
						tempValue = Opacity_Min;
					}
					if (IsValidOpacity(tempValue))
					{
						_ComponentBox.Opacity = tempValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("Opacity");
				}
			}
		}

		public String Color
		{
			get { return _ComponentBox.Color; }
			set
			{
				if (value != _ComponentBox.Color)
				{
					String tempValue = value;

					// Colors longer than Color_Max (10 characters) are ignored.
					if (IsValidColor(tempValue))
					{
						_ComponentBox.Color = tempValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("Color");
				}
			}
		}

		public CFVPosition LabelPosition
		{
			get { return _LabelPosition; }
			// Unlike the other setters, this one raises no notification.
			set { _LabelPosition = value; }
		}

		private CFVDimension[] _FVDimensions = new CFVDimension[0];

		/// <summary>Where the box stands on the flow view.</summary>
		public CFVDimension[] FVDimensions
		{
			get { return _FVDimensions; }
			set
			{
				// Null is replaced by an empty array, so loops over FVDimensions never see null.
				_FVDimensions = value ?? new CFVDimension[0];
				OnPropertyChanged("FVDimensions");
			}
		}


		// Meta Data Used To Expose Elements And For GUI Generation
		static public UInt32 ID_Max
		{
			// These static values drive clamping in the setters and the IsValid* checks below.
			// Changing a _Max, _Min or _Increment value changes what the setters accept.
			get { return 4294967295U; }
		}

		static public UInt32 ID_Min
		{
			get { return 0U; }
		}

		static public UInt32 ID_Default
		{
			get { return 0U; }
		}

		static public UInt32 ID_Increment
		{
			get { return 1U; }
		}

		static public byte ID_Precision
		{
			get { return 1; }
		}

		static public bool ID_ReadOnly
		{
			get { return false; }
		}

		static public UInt32 ID_ArrayCount
		{
			get { return 0U; }
		}
	
		static public string ID_Description
		{
			get { return "ID is a value that will uniquely identify an object."; }
		}

		static public UInt32 ID_PropertyID
		{
			get { return 154U; }
		}

		static public UInt32 Name_Max
		{
			get { return 256U; }
		}

		static public UInt32 Name_Min
		{
			get { return 0U; }
		}

		static public String Name_Default
		{
			get { return "1"; }
		}

		static public UInt32 Name_Increment
		{
			get { return 1U; }
		}

		static public byte Name_Precision
		{
			get { return 1; }
		}

		static public bool Name_ReadOnly
		{
			get { return false; }
		}

		static public UInt32 Name_ArrayCount
		{
			get { return 0U; }
		}
	
		static public string Name_Description
		{
			get { return "Name is the user defined name that will be given to an object."; }
		}

		static public UInt32 Name_PropertyID
		{
			get { return 0U; }
		}

		static public UInt32 SubroomID_Max
		{
			get { return 4294967295U; }
		}

		static public UInt32 SubroomID_Min
		{
			get { return 0U; }
		}

		static public UInt32 SubroomID_Default
		{
			get { return 0U; }
		}

		static public UInt32 SubroomID_Increment
		{
			get { return 1U; }
		}

		static public byte SubroomID_Precision
		{
			get { return 1; }
		}

		static public bool SubroomID_ReadOnly
		{
			get { return false; }
		}

		static public UInt32 SubroomID_ArrayCount
		{
			get { return 0U; }
		}
	
		static public string SubroomID_Description
		{
			get { return "ID of a Subroom"; }
		}

		static public UInt32 SubroomID_PropertyID
		{
			get { return 264U; }
		}

		static public decimal Opacity_Max
		{
			get { return 1.000M; }
		}

		static public decimal Opacity_Min
		{
			get { return 0.000M; }
		}

		static public decimal Opacity_Default
		{
			get { return 1.000M; }
		}

		static public decimal Opacity_Increment
		{
			get { return 0.100M; }
		}

		static public byte Opacity_Precision
		{
			get { return 1; }
		}

		static public bool Opacity_ReadOnly
		{
			get { return false; }
		}

		static public UInt32 Opacity_ArrayCount
		{
			get { return 0U; }
		}
	
		static public string Opacity_Description
		{
			get { return "Opacity is used to describe the opacity of a color"; }
		}

		/// <summary>
		/// Alias that returns Opacity_PropertyID.
		/// </summary>
		public static uint OpacityPropertyID { get { return Opacity_PropertyID; } }
		static public UInt32 Opacity_PropertyID
		{
			get { return 291U; }
		}

		static public UInt32 Color_Max
		{
			get { return 10U; }
		}

		static public UInt32 Color_Min
		{
			get { return 0U; }
		}

		static public String Color_Default
		{
			get { return "0"; }
		}

		static public UInt32 Color_Increment
		{
			get { return 1U; }
		}

		static public byte Color_Precision
		{
			get { return 1; }
		}

		static public bool Color_ReadOnly
		{
			get { return false; }
		}

		static public UInt32 Color_ArrayCount
		{
			get { return 0U; }
		}
	
		static public string Color_Description
		{
			get { return "Color will store the color value as a string. Example: ffddee99"; }
		}

		/// <summary>
		/// Alias that returns Color_PropertyID.
		/// </summary>
		public static uint ColorPropertyID { get { return Color_PropertyID; } }
		static public UInt32 Color_PropertyID
		{
			get { return 292U; }
		}

		// Public Methods
		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so notifications fire unless muted. FVDimensions and
			// RoomLocationID are left as they are.
			ID = 0;
			Name = "";
			SubroomID = 0;
			Opacity = 1.000M;
			Color = "";
			LabelPosition.SetDefaultValues();
		}

		public void SetValues(CComponentBox componentbox)
		{
			ID = componentbox.ID;
			Name = componentbox.Name;
			SubroomID = componentbox.SubroomID;
			Opacity = componentbox.Opacity;
			Color = componentbox.Color;
			// The label position, dimensions array and room address get new objects, so the two
			// boxes do not share them. Array.Clone is shallow, though, so the CFVDimension
			// elements themselves are shared.
			LabelPosition = new CFVPosition(componentbox.LabelPosition);
			FVDimensions = (CFVDimension[])componentbox.FVDimensions.Clone();
			RoomLocationID = new CLocationID(componentbox.RoomLocationID);
		}

		public override bool Equals(object other)
		{
            // Compares the five scalar fields and the label position only; FVDimensions,
            // RoomLocationID and the unknown XML lists play no part.
            return other is CComponentBox
				&& _ComponentBox.ID == ((CComponentBox)other)._ComponentBox.ID
				&& _ComponentBox.Name == ((CComponentBox)other)._ComponentBox.Name
				&& _ComponentBox.SubroomID == ((CComponentBox)other)._ComponentBox.SubroomID
				&& _ComponentBox.Opacity == ((CComponentBox)other)._ComponentBox.Opacity
				&& _ComponentBox.Color == ((CComponentBox)other)._ComponentBox.Color
				&& _LabelPosition.Equals((object)((CComponentBox)other)._LabelPosition);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidID(_ComponentBox.ID)
				|| IsValidName(_ComponentBox.Name)
				|| IsValidSubroomID(_ComponentBox.SubroomID)
				|| IsValidOpacity(_ComponentBox.Opacity)
				|| IsValidColor(_ComponentBox.Color);
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retval = true;

			// SetPayloadData accepts only payload type 1174, the type written here.
			C1Packet.InitPayload(out payload, 1174, 10);
			try
			{ 
				C1Packet.SPayload sname;
				sname = C1Packet.CreateStringPayload(_ComponentBox.Name, 0);
				C1Packet.SPayload scolor;
				scolor = C1Packet.CreateStringPayload(_ComponentBox.Color, 0);
				C1Packet.SPayload slabelposition;
				_LabelPosition.GetPayloadData(out slabelposition);
				UInt32 currentPosition = 0;
				// Body layout: 4-byte ID, name sub-payload, 4-byte SubroomID, 16-byte opacity
				// slot, color sub-payload, label position sub-payload. For example, name 9, color
				// 6 and label 20 give 4+9+4+16+6+20 = 59 bytes.
				UInt32 payloadLength = 4 + sname.Header.PayloadLength + 4 + 16 + scolor.Header.PayloadLength + slabelposition.Header.PayloadLength;
				payload.Payload = new byte [payloadLength];
 				BitConverter.GetBytes(_ComponentBox.ID).CopyTo(payload.Payload, currentPosition);
	 			currentPosition += 4;
				C1Packet.PayloadToByteArray(sname).CopyTo(payload.Payload, currentPosition);
				currentPosition += sname.Header.PayloadLength;
				BitConverter.GetBytes(_ComponentBox.SubroomID).CopyTo(payload.Payload, currentPosition);
				currentPosition += 4;
				// The Single fills 4 bytes; the rest of the 16-byte slot stays zero from the new
				// array, and SetPayloadData skips the same 16 bytes.
				BitConverter.GetBytes((Single)_ComponentBox.Opacity).CopyTo(payload.Payload, currentPosition);
				currentPosition += 16;
				C1Packet.PayloadToByteArray(scolor).CopyTo(payload.Payload, currentPosition);
				currentPosition += scolor.Header.PayloadLength;
				C1Packet.PayloadToByteArray(slabelposition).CopyTo(payload.Payload, currentPosition);
				currentPosition += slabelposition.Header.PayloadLength;
 				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception gives false, and the payload may then be only partly filled.
				retval = false;
			}

			return retval;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retval = true;

			// A payload of any other type is refused without touching any field.
			if (payload.Header.PayloadType == 1174)
			{
				try	
				{
					if (!sendNotifications)
					{
						// Prevent ComponentBox from updating until all fields are set
						_SendNotification = false;
					}
					UInt32 currentPosition = 0;
					// On a copy, the ID and Name are skipped but their bytes are still stepped
					// over, so the box keeps its own identity and takes the other fields.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)currentPosition);
					}
					currentPosition += 4;
					// ByteArrayToPayload moves currentPosition past the nested name payload.
					C1Packet.SPayload sname = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);
					if (!isCopy)
					{
						Name = Encoding.UTF8.GetString(sname.Payload);
					}
					// SubroomID, Opacity and Color go through their setters, so invalid values
					// leave the current ones in place.
					SubroomID = BitConverter.ToUInt32(payload.Payload, (int)currentPosition);
					currentPosition += 4;
					Opacity = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPosition);
					currentPosition += 16;
					C1Packet.SPayload scolor = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);
					Color = Encoding.UTF8.GetString(scolor.Payload);
					C1Packet.SPayload slabelposition = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);
					// The label position is loaded with the same copy and notification flags.
					LabelPosition.SetPayloadData(slabelposition, isCopy, sendNotifications);
					if (!sendNotifications)
					{
						// Allow ComponentBox to update
						_SendNotification = true;
						// One aggregate notification replaces the per-field ones that were muted.
						OnPropertyChanged("ComponentBox");
					}
				}
				catch
				{
					retval = false;
				}
			}
			else
			{
				retval = false;
			}

			return retval;
		}

	 	public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			bool retval = true; 

			try
			{
				// The element is named "ComponentBox" when name is empty; otherwise the name gets
				// a suffix, so "Main" gives "Main_ComponentBox".
				XElement componentboxNode = new XElement(name == "" ? "ComponentBox" : name + "_ComponentBox");
				componentboxNode.SetAttributeValue("XmlArrayIndex", index);
				componentboxNode.SetAttributeValue("ID", _ComponentBox.ID);
				componentboxNode.SetAttributeValue("Name", _ComponentBox.Name);
				componentboxNode.SetAttributeValue("SubroomID", _ComponentBox.SubroomID);
				componentboxNode.SetAttributeValue("Opacity", _ComponentBox.Opacity);
				componentboxNode.SetAttributeValue("Color", _ComponentBox.Color);
				foreach (XAttribute unknownAttribute in _UnknownAttributes)
				{
					// Unknown attributes come after the known ones; SetAttributeValue overwrites
					// any attribute that has the same name.
					componentboxNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
				}
				retval = LabelPosition.ToXml(ref componentboxNode, "LabelPosition");
				if (!retval)
				{
					return retval;
				}
				// The box's room address and its place on the flow view, so a reopened design
				// finds it and shows it where it stood.
				retval = RoomLocationID.ToXml(ref componentboxNode, "RoomLocationID");
				// Each dimension is written with its index, and the loop stops at the first one
				// that fails.
				for (UInt32 i = 0; retval && i < FVDimensions.Length; i++)
				{
					retval = FVDimensions[i].ToXml(ref componentboxNode, "FVDimensions", i);
				}
				if (!retval)
				{
					return retval;
				}
				foreach (XElement unknownNode in _UnknownNodes)
				{
					componentboxNode.Add(unknownNode);
				}
				// The box element is added to rootNode only after every part succeeded, so a
				// failure leaves rootNode without it.
				rootNode.Add(componentboxNode);
			}
			catch
			{
				retval = false;
			}

			return retval;
		}

	 	public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool retval = true;
			// Emptied first so that repeated loads do not pile up stale unknown items.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if (!sendNotifications)
			{
				// Prevent ComponentBox from updating until all fields are set
				_SendNotification = false;
			}

			foreach (XAttribute attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "ID":
						if (!isCopy)
						{
							ID = Convert.ToUInt32(attribute.Value);
						}
						break;
					case "Name":
						if (!isCopy)
						{
							Name = Convert.ToString(attribute.Value);
						}
						break;
					case "SubroomID":
						SubroomID = Convert.ToUInt32(attribute.Value);
						break;
					case "Opacity":
						// Parsed with en-US rules, so a period is the decimal separator on every
						// machine, matching the invariant format XElement uses when ToXml writes a
						// decimal.
						Opacity = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "Color":
						Color = Convert.ToString(attribute.Value);
						break;
					case "XmlArrayIndex":
						Convert.ToUInt32(attribute.Value);
						break;
					default:
						// Kept so that ToXml can write it back unchanged.
						_UnknownAttributes.Add(attribute);
						break;
				}
			}

			List<CFVDimension> dimensions = new List<CFVDimension>();
			foreach (XElement node in rootNode.Elements())
			{
				switch (node.Name.LocalName)
				{
					case "LabelPosition":
					// Either element name loads the label position. This always uses isCopy false
					// and notifications on, whatever flags the caller passed.
					case "LabelPosition_FVPosition":
						retval = LabelPosition.FromXml(node, "", false, true);
						if (!retval)
						{
							return retval;
						}
						break;
					case "RoomLocationID_LocationID":
						// The room address is built in a new object, then set through the
						// property; on a copy it is left as it was.
						if (!isCopy)
						{
							CLocationID roomLocationID = new CLocationID();
							retval = roomLocationID.FromXml(node, "", isCopy, sendNotifications);
							RoomLocationID = roomLocationID;
						}
						break;
					case "FVDimensions_FVDimension":
						// Dimensions are collected in document order and assigned together after
						// the loop.
						dimensions.Add(new CFVDimension());
						retval = dimensions[dimensions.Count - 1].FromXml(node, "", isCopy, sendNotifications);
						break;
					default:
						_UnknownNodes.Add(node);
						break;
				}
			}
			// When the XML has no dimension elements, the existing FVDimensions array is kept.
			if (dimensions.Count > 0)
			{
				FVDimensions = dimensions.ToArray();
			}

			if (!sendNotifications)
			{
				// Allow ComponentBox to update
				_SendNotification = true;
				// One aggregate notification after loading with notifications muted.
				OnPropertyChanged("ComponentBox");
			}

			return retval;
		}

		public virtual void ClearExtraNodes()
		{
			// Lets clear any unknown nodes, because now we should know about all of the data they contained if any!
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			// The label position's unknown XML items are cleared as well.
			LabelPosition.ClearExtraNodes();
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			// Passed on to the label position only; FVDimensions and RoomLocationID are not
			// affected.
			_LabelPosition.SetSendNotification(send);
		}


		protected Boolean IsValidID(UInt32 id)
		{
			Boolean retval = true;
			// With Min 0, Max 4294967295 and Increment 1, every uint passes (7 % 1 = 0). A larger
			// Increment would reject values off the step, except for Max itself.
			if (id < ID_Min || id > ID_Max)
			{
				retval = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				retval = false;
			}
			return retval;
		}
		protected Boolean IsValidName(String name)
		{
			Boolean retval = true;
			// Length must be 0 to 256 inclusive, and null is rejected.
			if (name == null || name.Length < Name_Min || name.Length > Name_Max)
			{
				retval = false;
			}
			return retval;
		}
		protected Boolean IsValidSubroomID(UInt32 subroomid)
		{
			Boolean retval = true;
			// Same rule as IsValidID, using the SubroomID limits.
			if (subroomid < SubroomID_Min || subroomid > SubroomID_Max)
			{
				retval = false;
			}
			else if (subroomid % SubroomID_Increment != 0 && subroomid != SubroomID_Max)
			{
				retval = false;
			}
			return retval;
		}
		protected Boolean IsValidOpacity(decimal opacity)
		{
			Boolean retval = true;
			// Compared in thousandths after Convert.ToInt64 rounding: 0.3 gives 300, which is
			// within 0..1000, and 300 % 100 = 0, so it is valid. 0.35 gives 350, and 350 % 100 =
			// 50, so it is invalid.
			if (Convert.ToInt64(opacity * 1000) < Convert.ToInt64(Opacity_Min * 1000) || Convert.ToInt64(opacity * 1000) > Convert.ToInt64(Opacity_Max * 1000))
			{
				retval = false;
			}
			else if (Convert.ToInt64(opacity * 1000) % Convert.ToInt64(Opacity_Increment * 1000) != 0 && opacity != Opacity_Max)
			{
				retval = false;
			}
			return retval;
		}
		protected Boolean IsValidColor(String color)
		{
			Boolean retval = true;
			// Length must be 0 to 10 inclusive, and null is rejected.
			if (color == null || color.Length < Color_Min || color.Length > Color_Max)
			{
				retval = false;
			}
			return retval;
		}
		public bool LabelPositionEquals(CFVPosition other)
		{
			// Delegates to CFVPosition.Equals.
			return _LabelPosition.Equals(other);
		}
	}
}
