/*
 * Holds a notch-filter command (frequency, bandwidth, enable state, a success flag, an ID, message
 * text, group identity and a location) and converts it between object form, a binary packet
 * payload and XML. The scalar values live in one private struct. Each scalar setter clamps,
 * validates and then raises PropertyChanged, and SetDefaultValues, SetValues, SetPacketData and
 * FromXml all assign through those setters, so the same range rules apply however data arrives.
 * GetPacketData and SetPacketData must agree on one fixed byte layout. ToXml and FromXml carry
 * unrecognized attributes and child elements through a read-then-write cycle.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;

using System.Xml.Linq;



using System.Net.Sockets;

namespace DmsProtocol_V1
{
	public class CNotchFilterCmd : ISingleOperandGroupCommand, IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>True when the command came back as the echo of one the program sent.</summary>
		public bool Boomeranged { get; set; }

		#region Fields

		/// <summary>
		/// Backing store for every scalar property. The getters read it directly, while writes go
		/// through the property setters.
		/// </summary>
		private SNotchFilterCmd _NotchFilterCmd;
		private CLocationID _LocationID = new CLocationID();

		/// <summary>
		/// Child elements and attributes that FromXml did not recognize. They are cleared at the
		/// start of each FromXml call and written back out by ToXml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gate for PropertyChanged. FromXml turns it off while loading when the caller asks for no
		/// notifications.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion
		
		#region Constructors and Destructors

		public CNotchFilterCmd()
		{
			// The struct's string fields start out null, so they are set empty before anything
			// else runs.
			_NotchFilterCmd.Message = string.Empty;
			_NotchFilterCmd.GroupName = string.Empty;
			
			// Defaults go through the setters, so Frequency 1000 and Bandwidth .33 pass the same
			// clamping and validation as any later value.
			SetDefaultValues();
		}

		/// <summary>
		/// Builds the defaults first, then overwrites them with the source's values through the
		/// setters.
		/// </summary>
		public CNotchFilterCmd(CNotchFilterCmd notchfiltercmd)
			: this()
		{
			SetValues(notchfiltercmd);
		}
		
		/// <summary>
		/// Starts from defaults, so any field that SetPacketData fails to reach keeps its default
		/// value.
		/// </summary>
		public CNotchFilterCmd(C1Packet.SPacket packet)
			: this()
		{
			SetPacketData(packet);
		}
		
		public CNotchFilterCmd(byte[] data)
			: this()
		{
			// The packet is parsed starting at offset 0 of the buffer.
			uint position = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref position);
			SetPacketData(packet);
		}

		~CNotchFilterCmd()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter clamps to 20–20000 and then keeps the value only if IsValidFrequency accepts
		/// it. For example, 25000 is clamped to 20000 and stored, while 1000.005 is rejected and
		/// the old value stays. PropertyChanged is raised on every assignment, even one that leaves
		/// the stored value unchanged.
		/// </summary>
		[DisplayName("Frequency")]
		public decimal Frequency
		{
			get { return _NotchFilterCmd.Frequency; }
			set
			{
				if (value != _NotchFilterCmd.Frequency)
				{
					decimal newFrequency = value;

					if (newFrequency > 20000m)
						newFrequency = 20000m;
					if (newFrequency < 20m)
						newFrequency = 20m;

					if (IsValidFrequency(newFrequency))
					{
						_NotchFilterCmd.Frequency = newFrequency;
					}
				}

				if (_SendNotification) OnPropertyChanged("Frequency");
			}
		}

		/// <summary>
		/// Clamped to .05–5. Every clamped value then falls inside IsValidBandwidth's range, and
		/// its rounded-thousandths test always divides by one, so the clamped value is stored as
		/// given. For example, 7 becomes 5.
		/// </summary>
		public decimal Bandwidth
		{
			get { return _NotchFilterCmd.Bandwidth; }
			set
			{
				if (value != _NotchFilterCmd.Bandwidth)
				{
					decimal newBandwidth = value;

					if (newBandwidth > 5m)
						newBandwidth = 5m;
					if (newBandwidth < .05m)
						newBandwidth = .05m;

					if (IsValidBandwidth(newBandwidth))
					{
						_NotchFilterCmd.Bandwidth = newBandwidth;
					}
				}

				if (_SendNotification) OnPropertyChanged("Bandwidth");
			}
		}

		public bool SuccessStatus
		{
			get { return _NotchFilterCmd.SuccessStatus; }
			set
			{
				if (value != _NotchFilterCmd.SuccessStatus)
				{
					bool newSuccessStatus = value;
					if (IsValidSuccessStatus(newSuccessStatus))
					{
						_NotchFilterCmd.SuccessStatus = newSuccessStatus;
					}
				}

				if (_SendNotification) OnPropertyChanged("SuccessStatus");
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// Same compare, validate and notify pattern as the other setters. IsValidID accepts every
		/// uint, so any new value is stored.
		/// </summary>
		public uint ID
		{
			get { return _NotchFilterCmd.ID; }
			set
			{
				if (value != _NotchFilterCmd.ID)
				{
					uint newID = value;

					if (newID > UInt32.MaxValue)
						newID = UInt32.MaxValue;
					if (newID < UInt32.MinValue)
						newID = UInt32.MinValue;

					if (IsValidID(newID))
					{
						_NotchFilterCmd.ID = newID;
					}
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// A tri-state byte limited to 0–2. For example, 9 is clamped to 2 and then stored.
		/// </summary>
		[DisplayName("Enable"),DisplayType(typeof(EBoolean)),CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Enable
		{
			get { return _NotchFilterCmd.Enable; }
			set
			{
				if (value != _NotchFilterCmd.Enable)
				{
					byte newEnable = value;

					if (newEnable > 2)
						newEnable = 2;
					if (newEnable < 0)
						newEnable = 0;

					if (IsValidEnable(newEnable))
					{
						_NotchFilterCmd.Enable = newEnable;
					}
				}

				if (_SendNotification) OnPropertyChanged("Enable");
			}
		}

		/// <summary>
		/// A null value, or one longer than 256 characters, fails IsValidMessage and leaves the old
		/// text in place. PropertyChanged is still raised.
		/// </summary>
		public string Message
		{
			get { return _NotchFilterCmd.Message; }
			set
			{
				if (value != _NotchFilterCmd.Message)
				{
					string newMessage = value;
					if (IsValidMessage(newMessage))
					{
						_NotchFilterCmd.Message = newMessage;
					}
				}

				if (_SendNotification) OnPropertyChanged("Message");
			}
		}

		public string GroupName
		{
			get { return _NotchFilterCmd.GroupName; }
			set
			{
				if (value != _NotchFilterCmd.GroupName)
				{
					string newGroupName = value;
					if (IsValidGroupName(newGroupName))
					{
						_NotchFilterCmd.GroupName = newGroupName;
					}
				}

				if (_SendNotification) OnPropertyChanged("GroupName");
			}
		}

		/// <summary>
		/// Any uint is stored. The clamp and the IsValidGroupID check both pass every value of this
		/// type.
		/// </summary>
		public uint GroupID
		{
			get { return _NotchFilterCmd.GroupID; }
			set
			{
				if (value != _NotchFilterCmd.GroupID)
				{
					uint newGroupID = value;

					if (newGroupID > UInt32.MaxValue)
						newGroupID = UInt32.MaxValue;
					if (newGroupID < UInt32.MinValue)
						newGroupID = UInt32.MinValue;

					if (IsValidGroupID(newGroupID))
					{
						_NotchFilterCmd.GroupID = newGroupID;
					}
				}

				if (_SendNotification) OnPropertyChanged("GroupID");
			}
		}

		public uint GroupType
		{
			get { return _NotchFilterCmd.GroupType; }
			set
			{
				if (value != _NotchFilterCmd.GroupType)
				{
					uint newGroupType = value;

					if (newGroupType > UInt32.MaxValue)
						newGroupType = UInt32.MaxValue;
					if (newGroupType < UInt32.MinValue)
						newGroupType = UInt32.MinValue;

					if (IsValidGroupType(newGroupType))
					{
						_NotchFilterCmd.GroupType = newGroupType;
					}
				}

				if (_SendNotification) OnPropertyChanged("GroupType");
			}
		}

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The location is held as a separate object rather than in the struct. It is compared,
		/// serialized and parsed alongside the struct fields.
		/// </summary>
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value; }
		}

		#endregion
		
		#region Functions

		/// <summary>
		/// Resets every field, including the location object, in place. Each assignment raises its
		/// own PropertyChanged while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Frequency = 1000m; 
			Bandwidth = .33m; 
			SuccessStatus = false; 
			ID = 0u; 
			Enable = 0; 
			Message = ""; 
			GroupName = ""; 
			GroupID = 0u; 
			GroupType = 0u; 
			LocationID.SetDefaultValues();
		}
		
		/// <summary>
		/// Copies field by field through the setters, so the target's clamping and notifications
		/// apply. The location is wrapped in a new CLocationID, so the two objects never share one
		/// location instance.
		/// </summary>
		public void SetValues(CNotchFilterCmd notchfiltercmd)
		{
			Frequency = notchfiltercmd.Frequency; 
			Bandwidth = notchfiltercmd.Bandwidth; 
			SuccessStatus = notchfiltercmd.SuccessStatus; 
			ID = notchfiltercmd.ID; 
			Enable = notchfiltercmd.Enable; 
			Message = notchfiltercmd.Message; 
			GroupName = notchfiltercmd.GroupName; 
			GroupID = notchfiltercmd.GroupID; 
			GroupType = notchfiltercmd.GroupType; 
			LocationID = new CLocationID(notchfiltercmd.LocationID);
		}
		
		/// <summary>
		/// Equal when all struct fields and the location match. Boomeranged and the unknown XML
		/// parts are not compared.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CNotchFilterCmd))
				return false;
			return _NotchFilterCmd.Frequency == ((CNotchFilterCmd) other)._NotchFilterCmd.Frequency && 
			_NotchFilterCmd.Bandwidth == ((CNotchFilterCmd) other)._NotchFilterCmd.Bandwidth && 
			_NotchFilterCmd.SuccessStatus == ((CNotchFilterCmd) other)._NotchFilterCmd.SuccessStatus && 
			_NotchFilterCmd.ID == ((CNotchFilterCmd) other)._NotchFilterCmd.ID && 
			_NotchFilterCmd.Enable == ((CNotchFilterCmd) other)._NotchFilterCmd.Enable && 
			_NotchFilterCmd.Message == ((CNotchFilterCmd) other)._NotchFilterCmd.Message && 
			_NotchFilterCmd.GroupName == ((CNotchFilterCmd) other)._NotchFilterCmd.GroupName && 
			_NotchFilterCmd.GroupID == ((CNotchFilterCmd) other)._NotchFilterCmd.GroupID && 
			_NotchFilterCmd.GroupType == ((CNotchFilterCmd) other)._NotchFilterCmd.GroupType && 
			_LocationID.Equals(((CNotchFilterCmd) other)._LocationID);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Combines the per-field checks with OR, so the result is true when at least one stored
		/// field passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidFrequency(_NotchFilterCmd.Frequency)
				|| IsValidBandwidth(_NotchFilterCmd.Bandwidth)
				|| IsValidSuccessStatus(_NotchFilterCmd.SuccessStatus)
				|| IsValidID(_NotchFilterCmd.ID)
				|| IsValidEnable(_NotchFilterCmd.Enable)
				|| IsValidMessage(_NotchFilterCmd.Message)
				|| IsValidGroupName(_NotchFilterCmd.GroupName)
				|| IsValidGroupID(_NotchFilterCmd.GroupID)
				|| IsValidGroupType(_NotchFilterCmd.GroupType);
		}

		public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.NotchFilterCmd; } }
		
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			// Payload type 32 is the same value that SetPacketData requires before it will parse.
			C1Packet.InitPacket(out packet, 32, 10);
			
			C1Packet.SPayload Message_payload = C1Packet.CreateStringPayload(_NotchFilterCmd.Message, 0);
			C1Packet.SPayload GroupName_payload = C1Packet.CreateStringPayload(_NotchFilterCmd.GroupName, 0);
			C1Packet.SPayload LocationID_payload;
			_LocationID.GetPayloadData(out LocationID_payload);
			
			uint iter = 0;
			// 38 fixed bytes precede the strings: 16 for frequency, 16 for bandwidth, 1 for
			// SuccessStatus, 4 for ID and 1 for Enable. The two strings, 8 bytes for GroupID and
			// GroupType, and the location sub-payload follow.
			uint totalLengthOfAllPayloads = (38 + Message_payload.Header.PayloadLength + GroupName_payload.Header.PayloadLength + 4 + 4 + LocationID_payload.Header.PayloadLength);
			packet.Payload.Payload = new byte[totalLengthOfAllPayloads];
			// Each decimal is narrowed to a 4-byte float, written in the machine's byte order,
			// into a 16-byte slot. The remaining 12 bytes of the slot stay zero.
			BitConverter.GetBytes((float)_NotchFilterCmd.Frequency).CopyTo(packet.Payload.Payload, iter); iter += 16u;
			BitConverter.GetBytes((float)_NotchFilterCmd.Bandwidth).CopyTo(packet.Payload.Payload, iter); iter += 16u;
			BitConverter.GetBytes(_NotchFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, iter); iter += 1u;
			BitConverter.GetBytes(_NotchFilterCmd.ID).CopyTo(packet.Payload.Payload, iter); iter += 4u;
			packet.Payload.Payload[iter++] = _NotchFilterCmd.Enable;
			// Strings are embedded as sub-payloads, and the cursor moves by each sub-payload's
			// reported length.
			C1Packet.PayloadToByteArray(Message_payload).CopyTo(packet.Payload.Payload, iter); iter += Message_payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(GroupName_payload).CopyTo(packet.Payload.Payload, iter); iter += GroupName_payload.Header.PayloadLength;
			BitConverter.GetBytes(_NotchFilterCmd.GroupID).CopyTo(packet.Payload.Payload, iter); iter += 4u;
			BitConverter.GetBytes(_NotchFilterCmd.GroupType).CopyTo(packet.Payload.Payload, iter); iter += 4u;
			C1Packet.PayloadToByteArray(LocationID_payload).CopyTo(packet.Payload.Payload, iter); iter += LocationID_payload.Header.PayloadLength;
			
			// The packet's overall length is filled in only after the payload array is complete.
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}
		
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;
			// Only payloads of type 32 are parsed. Any other type returns false with no field
			// touched.
			if (packet.Payload.Header.PayloadType == 32)
			{
				try
				{
					uint iter = 0;
					// Reads back in exactly the order and offsets GetPacketData wrote. The floats
					// are widened to decimal and then clamped by the setters.
					Frequency = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)iter); iter += 16u;
					Bandwidth = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)iter); iter += 16u;
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)iter); iter += 1u;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)iter); iter += 4u;
					Enable = packet.Payload.Payload[iter++];
					C1Packet.SPayload Message_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref iter);
					// Sub-payload bytes are decoded as UTF-8 text.
					Message = Encoding.UTF8.GetString(Message_payload.Payload); 
					C1Packet.SPayload GroupName_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref iter);
					GroupName = Encoding.UTF8.GetString(GroupName_payload.Payload); 
					GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)iter); iter += 4u;
					GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)iter); iter += 4u;
					C1Packet.SPayload LocationID_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref iter);
					LocationID.SetPayloadData(LocationID_payload, false, true); 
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
		
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool success = true;
			try
			{
				// The element is named NotchFilterCmd, or <name>_NotchFilterCmd when a name is
				// given.
				XElement thisNode = new XElement((name == "" ? "NotchFilterCmd" : name + "_NotchFilterCmd"));
				
				thisNode.SetAttributeValue("XmlArrayIndex", index);
				
				thisNode.SetAttributeValue("Frequency", _NotchFilterCmd.Frequency);
				thisNode.SetAttributeValue("Bandwidth", _NotchFilterCmd.Bandwidth);
				thisNode.SetAttributeValue("SuccessStatus", _NotchFilterCmd.SuccessStatus);
				thisNode.SetAttributeValue("ID", _NotchFilterCmd.ID);
				thisNode.SetAttributeValue("Enable", _NotchFilterCmd.Enable);
				thisNode.SetAttributeValue("Message", _NotchFilterCmd.Message);
				thisNode.SetAttributeValue("GroupName", _NotchFilterCmd.GroupName);
				thisNode.SetAttributeValue("GroupID", _NotchFilterCmd.GroupID);
				thisNode.SetAttributeValue("GroupType", _NotchFilterCmd.GroupType);
				
				// Attributes kept from an earlier FromXml are re-emitted. An unknown attribute
				// with the same name as a known one replaces it.
				foreach (XAttribute atr in _UnknownAttributes)
					thisNode.SetAttributeValue(atr.Name, atr.Value);
				
				// If the location fails to serialize, the method returns false before this element
				// is added to rootNode.
				success = LocationID.ToXml(ref thisNode, "LocationID", 0);
				if (!success)
					return success;
				
				foreach (XElement ele in _UnknownNodes)
					thisNode.Add(ele);
				
				rootNode.Add(thisNode);
			}
			catch
			{
				success = false;
			}
			return success;
		}
		
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			
			// Cleared first, so repeated loads don't pile up stale unknown parts.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			
			if (!sendNotifications) _SendNotification = false;
			
			// There is no catch here. A malformed attribute value throws to the caller, and the
			// finally block still turns notifications back on.
			try
			{
			
			foreach (XAttribute atr in rootNode.Attributes())
			{
				string atrName = atr.Name.LocalName;
				switch (atrName)
				{
					case "Frequency":
						// Decimals are parsed with en-US number format, so a '.' decimal point
						// parses the same under any current culture.
						Frequency = Convert.ToDecimal(atr.Value, new System.Globalization.CultureInfo("en-US").NumberFormat); break;
					case "Bandwidth":
						Bandwidth = Convert.ToDecimal(atr.Value, new System.Globalization.CultureInfo("en-US").NumberFormat); break;
					case "SuccessStatus":
						SuccessStatus = Convert.ToBoolean(atr.Value); break;
					case "ID":
						ID = Convert.ToUInt32(atr.Value); break;
					case "Enable":
						Enable = Convert.ToByte(atr.Value); break;
					case "Message":
						Message = Convert.ToString(atr.Value); break;
					case "GroupName":
						GroupName = Convert.ToString(atr.Value); break;
					case "GroupID":
						GroupID = Convert.ToUInt32(atr.Value); break;
					case "GroupType":
						GroupType = Convert.ToUInt32(atr.Value); break;
				
					// The index is parsed but not stored. A non-numeric value throws like any
					// other bad attribute.
					case "XmlArrayIndex":
						Convert.ToUInt32(atr.Value);
						break;
						
					default:
						_UnknownAttributes.Add(atr);
						break;
				}
			}
			
			foreach (XElement ele in rootNode.Elements())
			{
				string eleName = ele.Name.LocalName;
				// Either element name is accepted for the location child. Every other child is
				// kept as unknown.
				if (eleName == "LocationID" || eleName == "LocationID_LocationID")
				{
					success = LocationID.FromXml(ele, "", false, true);
					// A failed location load returns false here. The finally block restores
					// notifications, but the summary notification below is skipped.
					if (!success)
						return success;
				}
				else
					_UnknownNodes.Add(ele);
			}
			
			}
			finally
			{
				if (!sendNotifications) _SendNotification = true;
			}
			
			// When per-property notifications were suppressed, one summary notification named
			// NotchFilterCmd is raised instead.
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("NotchFilterCmd");
			}

			return success;
		}

		/// <summary>
		/// Works in thousandths: frequency times 1000 must lie in 20000–20000000 and be a multiple
		/// of 10, so values need two decimal places at most. For example, 1000.01 gives 1000010 and
		/// passes, while 1000.005 gives 1000005 and fails.
		/// </summary>
		protected bool IsValidFrequency(decimal frequency)
		{
			bool success = true;
			
			if (Convert.ToInt64(frequency * 1000) < Convert.ToInt64(20000m) || Convert.ToInt64(frequency * 1000) > Convert.ToInt64(20000000m))
				success = false;
			else if (Convert.ToInt64(frequency * 1000) % Convert.ToInt64(10m) != 0 && frequency != 20000m)
				success = false;
			
			return success;
		}

		/// <summary>
		/// Works in thousandths, which must fall within 50–5000. The modulo-1 test on the rounded
		/// value never fails.
		/// </summary>
		protected bool IsValidBandwidth(decimal bandwidth)
		{
			bool success = true;
			
			if (Convert.ToInt64(bandwidth * 1000) < Convert.ToInt64(50m) || Convert.ToInt64(bandwidth * 1000) > Convert.ToInt64(5000m))
				success = false;
			else if (Convert.ToInt64(bandwidth * 1000) % Convert.ToInt64(1m) != 0 && bandwidth != 5m)
				success = false;
			
			return success;
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool success = true;
			
			return success;
		}

		/// <summary>
		/// For a uint, both range tests and the modulo test are always false, so this returns true
		/// for any id.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool success = true;
			
			if (id < UInt32.MinValue || id > UInt32.MaxValue)
				success = false;
			else if (id % 1 != 0 && id != UInt32.MaxValue)
				success = false;
			
			return success;
		}

		/// <summary>
		/// Accepts 0, 1 and 2 and rejects 3–255.
		/// </summary>
		protected bool IsValidEnable(byte enable)
		{
			bool success = true;
			
			if (enable < Byte.MinValue || enable > 2)
				success = false;
			else if (enable % 1 != 0 && enable != 2)
				success = false;
			
			return success;
		}

		/// <summary>
		/// Empty text is accepted. Null, or more than 256 characters, is rejected.
		/// </summary>
		protected bool IsValidMessage(string message)
		{
			bool success = true;
			
			if (message == null || message.Length < 0 || message.Length > 256)
				success = false;
			
			return success;
		}

		protected bool IsValidGroupName(string groupname)
		{
			bool success = true;
			
			if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
				success = false;
			
			return success;
		}

		protected bool IsValidGroupID(uint groupid)
		{
			bool success = true;
			
			if (groupid < UInt32.MinValue || groupid > UInt32.MaxValue)
				success = false;
			else if (groupid % 1 != 0 && groupid != UInt32.MaxValue)
				success = false;
			
			return success;
		}

		protected bool IsValidGroupType(uint grouptype)
		{
			bool success = true;
			
			if (grouptype < UInt32.MinValue || grouptype > UInt32.MaxValue)
				success = false;
			else if (grouptype % 1 != 0 && grouptype != UInt32.MaxValue)
				success = false;
			
			return success;
		}

		/// <summary>
		/// Compares only the location, using CLocationID's own Equals.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		#endregion
		
		#region Notification System

		public virtual event PropertyChangedEventHandler PropertyChanged;

		// Create the OnPropertyChanged method to raise the event
		protected virtual void OnPropertyChanged(string name)
		{
			// The handler is copied to a local before the null check, so the invocation uses the
			// same delegate that was tested.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null && _SendNotification)
			{
				handler(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region Structs

		/// <summary>
		/// Plain value holder for the command's fields. The packet bytes are built field by field
		/// in GetPacketData rather than from this struct's memory layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto,  Pack=1)]
		private struct SNotchFilterCmd
		{
			public decimal Frequency; 
			public decimal Bandwidth; 
			public bool SuccessStatus; 
			public uint ID; 
			public byte Enable; 
			public string Message; 
			public string GroupName; 
			public uint GroupID; 
			public uint GroupType;
		}

		#endregion
	}
}
