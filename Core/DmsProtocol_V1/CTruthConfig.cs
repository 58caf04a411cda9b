/*
 * Holds one truth-table entry and converts it to and from a binary payload of type 1193 and an XML
 * element. The entry is a state clamped to 0 to 2 plus two location addresses, a controller and a
 * camera preset. The state sits in a private struct, while the two addresses are CLocationID
 * objects that serialise themselves and are nested inside this entry's payload or element.
 * RoomLocationID and ObjectIndex are kept alongside but take no part in serialisation, copying or
 * Equals. Unknown XML is kept for write-back, and notification suppression during a parse is
 * passed on to both addresses.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
	public class CTruthConfig : IROblaLixObj, INotifyPropertyChanged
	{
        /// <summary>The truth configuration's own room address.</summary>
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        /// <summary>Gives the entry the room address of its camera plus its own node (type 1193, index).</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, (Constants.EDataType)1193, ObjectIndex); } }

		void ExtInitializer()
		{
		}
		//Default Constructor:
		public CTruthConfig()
		{
			SetDefaultValues();
		}
		public CTruthConfig(CTruthConfig truthconfig):this()
		{
			SetValues(truthconfig);
		}
		/// <summary>
		/// A payload of another type leaves the defaults in place.
		/// </summary>
		public CTruthConfig(C1Packet.SPayload payload):this()
		{
			SetPayloadData(payload);
		}
		/// <summary>
		/// Reads one payload from the start of the array and unpacks it.
		/// </summary>
		public CTruthConfig(byte[] data):this()
		{
			UInt32 offset = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
			SetPayloadData(payload);
		}
		/// <summary>A copy of this truth configuration.</summary>
		public object Clone()
		{
			// The copy goes through SetValues, which copies the state and both addresses but not
			// RoomLocationID or ObjectIndex, so the clone starts with a default RoomLocationID and
			// an ObjectIndex of 0.
			return new CTruthConfig(this);
		}
		~CTruthConfig()
		{
		}
		public override string ToString()
		{
			// Gives for example "State: 1 - Controller " followed by the controller address's own
			// ToString text.
			string result =  String.Format("State: {0} - Controller {1}", TruthConfigState, ControllerLocationID
			);
			return result;
		}
		//Public Properties:
		public System.Int16 TruthConfigState
		{
			get {return _TruthConfig.TruthConfigState;}
			set 
			{ 
				if(value != _TruthConfig.TruthConfigState)
				{
					System.Int16 newVal = value;
					// Out-of-range input is clamped instead of rejected, so 5 is stored as 2 and
					// -3 as 0, and after clamping the validator always passes.
					if(newVal > TruthConfigState_Max)
						newVal = TruthConfigState_Max;
					if(newVal < TruthConfigState_Min)
						newVal = TruthConfigState_Min;	
					if(IsValidTruthConfigState(newVal) == true)
					{
						_TruthConfig.TruthConfigState = newVal;
					}
				}	
				// Raised even when the value did not change, as long as notifications are on.
				if (_SendNotification == true)
				{
					OnPropertyChanged("TruthConfigState");
				}
			}
		}
		private CLocationID _ControllerLocationID = new CLocationID();
		public CLocationID ControllerLocationID
		{
			get { return _ControllerLocationID; }
			// The setter stores the given object itself; SetValues instead makes copies so two
			// entries do not share an address object.
			set {  _ControllerLocationID = value; }
		}
		private CLocationID _CameraPresetLocationID = new CLocationID();
		public CLocationID CameraPresetLocationID
		{
			get { return _CameraPresetLocationID; }
			set {  _CameraPresetLocationID = value; }
		}
		/// <summary>The preset and controller addresses under the names callers use.</summary>
		public CLocationID CameraPresetRoomLocationID { get { return CameraPresetLocationID; } set { CameraPresetLocationID = value; } }
		public CLocationID ControllerRoomLocationID { get { return ControllerLocationID; } set { ControllerLocationID = value; } }
		/// <summary>The entry's index among the camera's truth-table entries.</summary>
		public uint ObjectIndex { get; set; }
		/// <summary>
		/// Min and Max bound the setter's clamp and IsValidTruthConfigState; Increment is read only
		/// by the validator.
		/// </summary>
		public static System.Int16 TruthConfigState_Max
		{
			get { return 2; }
		}
		public static System.Int16 TruthConfigState_Min
		{
			get { return 0; }
		}
		public static System.Int16 TruthConfigState_Default
		{
			get { return 0; }
		}
		public static System.Int16 TruthConfigState_Increment
		{
			get { return 1; }
		}
		public static System.Byte TruthConfigState_Precision
		{
			get { return 1; } 
		}
		public static System.Boolean TruthConfigState_ReadOnly
		{
			get { return false; }
		}
		public static System.UInt32 TruthConfigState_ArrayCount
		{
			get { return 0; }
		}
		public static System.String TruthConfigState_Description
		{
			get { return "0 = Ignore, 1 = on, 2 = off"; }
		}
		public static System.UInt32 TruthConfigState_PropertyID
		{
			get { return 66382; }
		}
		//Public Methods:
		public virtual void SetDefaultValues()
		{
			// Resets both addresses in place instead of replacing them, so references taken
			// earlier from the properties see the reset; RoomLocationID and ObjectIndex are left
			// as they are.
			TruthConfigState = 0;
			ControllerLocationID.SetDefaultValues();
			CameraPresetLocationID.SetDefaultValues();
		}
		public void SetValues(CTruthConfig truthconfig)
		{
			TruthConfigState = truthconfig.TruthConfigState;
			// New CLocationID copies keep later changes to either entry from reaching the other.
			ControllerLocationID = new CLocationID(truthconfig.ControllerLocationID);
			CameraPresetLocationID = new CLocationID(truthconfig.CameraPresetLocationID);
		}
		public override bool Equals(Object other)
		{
			// Only the state and the two addresses are compared; RoomLocationID and ObjectIndex
			// are ignored.
			return other is CTruthConfig 
				&& _TruthConfig.TruthConfigState == ((CTruthConfig)other)._TruthConfig.TruthConfigState
				&& _ControllerLocationID.Equals(((CTruthConfig)other)._ControllerLocationID)
				&& _CameraPresetLocationID.Equals(((CTruthConfig)other)._CameraPresetLocationID);
		}
		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Only the state is checked here, not the two addresses.
			return IsValidTruthConfigState(_TruthConfig.TruthConfigState);
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// 1193 is the payload type that SetPayloadData checks for.
			C1Packet.InitPayload(out payload, 1193, 10);
			try
			{
				C1Packet.SPayload controllerLocationID_Payload;
				_ControllerLocationID.GetPayloadData(out controllerLocationID_Payload);
				C1Packet.SPayload cameraPresetLocationID_Payload;
				_CameraPresetLocationID.GetPayloadData(out cameraPresetLocationID_Payload);
				UInt32 dataOffset = 0;
				// Layout is two bytes of state, then the controller's nested payload, then the
				// preset's; with nested payloads of 20 bytes each the buffer is 42 bytes, with the
				// controller at offset 2 and the preset at 22.
				UInt32 totalPayloadLength = sizeof(System.Int16) + controllerLocationID_Payload.Header.PayloadLength + cameraPresetLocationID_Payload.Header.PayloadLength;
				payload.Payload = new byte[totalPayloadLength];
				//copy the data to the payload field:
				BitConverter.GetBytes(_TruthConfig.TruthConfigState).CopyTo(payload.Payload, dataOffset);
				dataOffset += sizeof(System.Int16);
				C1Packet.PayloadToByteArray(controllerLocationID_Payload).CopyTo(payload.Payload, dataOffset);
				dataOffset += controllerLocationID_Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(cameraPresetLocationID_Payload).CopyTo(payload.Payload, dataOffset);
				dataOffset += cameraPresetLocationID_Payload.Header.PayloadLength;
				// Runs last so the length covers the finished buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}
			return result;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			if (payload.Header.PayloadType == 1193)
			{
				try
				{
					//handle the notification flags
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}
					UInt32 dataOffset = 0;
					// Read through the setter, so a received value of 7 is stored as 2.
					TruthConfigState = BitConverter.ToInt16(payload.Payload, (int)dataOffset);
					dataOffset += sizeof(System.Int16);
					// ByteArrayToPayload advances dataOffset past each nested payload, so the
					// controller must be read before the preset, matching the write order.
					C1Packet.SPayload controllerLocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					// The copy and notification flags are passed down so the nested address
					// follows the same rules.
					ControllerLocationID.SetPayloadData(controllerLocationID_Payload, isCopy, sendNotifications);
					C1Packet.SPayload cameraPresetLocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					CameraPresetLocationID.SetPayloadData(cameraPresetLocationID_Payload, isCopy, sendNotifications);
					if (sendNotifications == false)
					{
						// we need to send one final property changed because
						// we didn't do it during the parsing:
						_SendNotification = true;
						OnPropertyChanged("TruthConfig");
					}		
				}
				catch
				{
					result = false;
				}
			}
			else
			{
				// Other payload types are refused with false and no field changes.
				result = false;
			}
			return result;
		}
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			bool result = true;
			try
			{
				string elementName = "TruthConfig";
				if (name != "")
				{
					// For example, name "Sip" gives "Sip_TruthConfig".
					elementName = name + "_" + elementName;
				}
				XElement element = new XElement(elementName);
				element.SetAttributeValue("XmlArrayIndex", index);
				element.SetAttributeValue("TruthConfigState", _TruthConfig.TruthConfigState);
				foreach (XAttribute att in _UnknownAttributes)
				{
					element.SetAttributeValue(att.Name, att.Value);
				}
				// Each address writes itself as a child of this element; if either fails, the
				// method returns false before the element is added to rootNode.
				result = ControllerLocationID.ToXml(ref element, "ControllerLocationID");
				if (result == false)
					return result;
				result = CameraPresetLocationID.ToXml(ref element, "CameraPresetLocationID");
				if (result == false)
					return result;
				foreach (XElement nde in _UnknownNodes)
				{
					element.Add(nde);
				}
				rootNode.Add(element);
			}
			catch
			{
				result = false;
			}
			return result;
		}
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)	
		{
			bool result = true;
			//Clear the unknown lists:
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (sendNotifications == false)
			{
				_SendNotification = false;
			}
			IEnumerable<XAttribute> attributes = rootNode.Attributes();
			foreach (XAttribute att in attributes)
			{
				switch (att.Name.LocalName)
				{
					case "TruthConfigState":
						TruthConfigState = System.Convert.ToInt16(att.Value);
						break;
					case "XmlArrayIndex":
						// The index is parsed only for its format, and the value is discarded.
						System.Convert.ToUInt32(att.Value);
						break;
					default:
						_UnknownAttributes.Add(att);
						break;
				}
			}
			IEnumerable<XElement> nodes = rootNode.Elements();
			foreach (XElement nde in nodes)
			{
				string nodeName = nde.Name.LocalName;
				switch (nodeName)
				{
					case "ControllerLocationID":
					// Both the bare and the "_LocationID"-suffixed child names are accepted for
					// each address.
					case "ControllerLocationID_LocationID":
						// A failing nested parse returns false at once, leaving later children
						// unread.
						result = ControllerLocationID.FromXml(nde);
						if (result == false)
							return result;
						break;
					case "CameraPresetLocationID":
					case "CameraPresetLocationID_LocationID":
						result = CameraPresetLocationID.FromXml(nde);
						if (result == false)
							return result;
						break;
					default:
						// Other children are kept so ToXml can write them back.
						_UnknownNodes.Add(nde);
						break;
				}
			}
			if (sendNotifications == false)
			{
				// we need to send one final property changed because
				// we didn't do it during the parsing:
				_SendNotification = true;
				OnPropertyChanged("TruthConfig");
			}		
			return result;
		}
		public virtual void ClearExtraNodes()
		{
			// Drops kept unknown XML here and in both addresses, so the next ToXml writes only
			// known content.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			ControllerLocationID.ClearExtraNodes();
			CameraPresetLocationID.ClearExtraNodes();
		}
		public virtual void SetSendNotification(bool send = true)
		{
			// Applies the flag to this entry and both addresses together.
			_SendNotification = send;
			_ControllerLocationID.SetSendNotification(send);
			_CameraPresetLocationID.SetSendNotification(send);
		}
		//Validation Methods:
		protected bool IsValidTruthConfigState(System.Int16 truthconfigstate)
		{
			bool result = true;
			// With an increment of 1 the second test never fails, so only the range decides: 3 and
			// -1 fail, while 0, 1 and 2 pass.
			if(truthconfigstate < TruthConfigState_Min || truthconfigstate > TruthConfigState_Max)
			{
			result = false;
			}
			else if((truthconfigstate % TruthConfigState_Increment != 0) && truthconfigstate != TruthConfigState_Max)
			{
				result = false;
			}
			return result;
		}
		public bool ControllerLocationIDEquals(CLocationID other)
		{
			// Delegates to CLocationID.Equals on the stored controller address.
			return _ControllerLocationID.Equals(other);
		}
		public bool CameraPresetLocationIDEquals(CLocationID other)
		{
			return _CameraPresetLocationID.Equals(other);
		}
		
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised without a subscriber or while _SendNotification is false.
			if (PropertyChanged != null && _SendNotification == true)
			{
				System.ComponentModel.PropertyChangedEventArgs ev = new System.ComponentModel.PropertyChangedEventArgs(name);
				PropertyChanged(this, ev);
			}
		}
		/// <summary>
		/// Holds only the state; the two addresses are separate fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STruthConfig
		{
			public System.Int16 TruthConfigState;
		}
		//Class variables:
		private STruthConfig _TruthConfig;
		/// <summary>
		/// Child elements FromXml did not recognise, written back by ToXml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; SetSendNotification also passes the value
		/// to both addresses.
		/// </summary>
		protected bool _SendNotification = true;
	}
}
