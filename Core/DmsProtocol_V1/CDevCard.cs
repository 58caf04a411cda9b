/*
 * Holds a card's two IDs, slot number, card type and channel count in a private struct. It moves
 * them between that struct, a 14-byte binary payload of type 1103 and an XML element. Values from
 * callers, SetValues, SetPayloadData and FromXml pass through setters that clamp or check them,
 * store them only on change, and raise PropertyChanged unless notifications are off.
 * GetPayloadData and SetPayloadData share one fixed field order. With isCopy, both readers leave
 * ID untouched, so another card's data can be loaded without replacing this object's ID. Static
 * _Max, _Min and similar properties publish each field's range and description.
 */
using PelreTix;
using System;

using System.Collections.Generic;

using System.Xml.Linq;

using System.Xml.XPath;

namespace DmsProtocol_V1
{
	public class CDevCard : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
		#region Internal Structure

		// Disable unused member warnings since "_DevCard" struct represents internal structure
		#pragma warning disable 0169, 0414
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		struct SDevCard
		{
			/// <summary>
			/// Packed sequentially in the order the payload carries them: two 4-byte IDs, then
			/// three 2-byte values.
			/// </summary>
			public uint ID;
			public uint IDofDevice;
			public ushort DeviceSlot;
			public ushort DevCardType;
			public ushort DanteChannelCount;
		}
		#pragma warning restore 0169, 0414
		#endregion

		/// <summary>
		/// Attributes and child elements FromXml did not recognise. ToXml emits them again, and
		/// ClearExtraNodes or the next FromXml empties them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Switched off by FromXml, SetPayloadData or SetSendNotification to mute the setters.
		/// </summary>
		protected bool _SendNotification = true;
#region Member Variables
		SDevCard _DevCard;
#endregion

		#region Construction/Destruction
		public CDevCard()
		{

			SetDefaultValues();
		}

		public CDevCard(CDevCard devcard) : this()
		{
			// Copies through the setters, including ID. Unknown XML of the source is not copied.
			SetValues(devcard);
		}

		public CDevCard(C1Packet.SPayload payload) : this()
		{
			// A payload of another type leaves the defaults, since SetPayloadData returns false
			// and the result is discarded.
			SetPayloadData(payload);
		}

		public CDevCard(byte[] data) : this()
		{

			uint index = 0;

			// Parses one payload starting at offset 0. The advanced index is not used afterwards.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);

			SetPayloadData(payload);

		}

		~CDevCard()
		{
			
		}

		#endregion

		#region Accessors
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get { return _DevCard.ID; }
			set
			{

				// The value is stored only if it differs and passes its check. Otherwise the old
				// value stays.
				if(value != _DevCard.ID)
				{
					uint temp_value = value;

					if(temp_value > UInt32.MaxValue) temp_value = UInt32.MaxValue;
					if(temp_value < 0) temp_value = 0;

					if(IsValidID(temp_value))
					{
						_DevCard.ID = temp_value;
					}
				}

				// Raised whenever notifications are on, even when the value was unchanged or
				// rejected.
				if(_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Static metadata for ID. The 0 to UInt32.MaxValue range is what IsValidID accepts.
		/// </summary>
		public static uint ID_Max { get { return UInt32.MaxValue; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
		public static uint ID_PropertyID { get { return 154; } }



		public uint IDofDevice
		{
			get { return _DevCard.IDofDevice; }
			set
			{

				if(value != _DevCard.IDofDevice)
				{
					uint temp_value = value;

					if(temp_value > UInt32.MaxValue) temp_value = UInt32.MaxValue;
					if(temp_value < 0) temp_value = 0;

					if(IsValidIDofDevice(temp_value))
					{
						_DevCard.IDofDevice = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("IDofDevice");
			}
		}

		public static uint IDofDevice_Max { get { return UInt32.MaxValue; } }
		public static uint IDofDevice_Min { get { return 0; } }
		public static uint IDofDevice_Default { get { return 0; } }
		public static uint IDofDevice_Increment { get { return 1; } }
		public static byte IDofDevice_Precision { get { return 1; } }
		public static bool IDofDevice_ReadOnly { get { return false; } }
		public static uint IDofDevice_ArrayCount { get { return 0; } }
		public static string IDofDevice_Description { get { return @"ID of the device the card is plugged into"; } }
		public static uint IDofDevice_PropertyID { get { return 65910; } }

		public ushort DeviceSlot
		{
			get { return _DevCard.DeviceSlot; }
			set
			{

				if(value != _DevCard.DeviceSlot)
				{
					ushort temp_value = value;

					if(temp_value > 65535) temp_value = 65535;
					if(temp_value < 0) temp_value = 0;

					if(IsValidDeviceSlot(temp_value))
					{
						_DevCard.DeviceSlot = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("DeviceSlot");
			}
		}

		public static ushort DeviceSlot_Max { get { return 65535; } }
		public static ushort DeviceSlot_Min { get { return 0; } }
		public static ushort DeviceSlot_Default { get { return 0; } }
		public static ushort DeviceSlot_Increment { get { return 1; } }
		public static byte DeviceSlot_Precision { get { return 1; } }
		public static bool DeviceSlot_ReadOnly { get { return false; } }
		public static uint DeviceSlot_ArrayCount { get { return 0; } }
		public static string DeviceSlot_Description { get { return @"Number of the slot the devCard is plugged into"; } }
		public static uint DeviceSlot_PropertyID { get { return 65911; } }

		public ushort DevCardType
		{
			get { return _DevCard.DevCardType; }
			set
			{

				if(value != _DevCard.DevCardType)
				{
					ushort temp_value = value;

					if(temp_value > 65535) temp_value = 65535;
					if(temp_value < 0) temp_value = 0;

					if(IsValidDevCardType(temp_value))
					{
						_DevCard.DevCardType = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("DevCardType");
			}
		}

		public static ushort DevCardType_Max { get { return 65535; } }
		public static ushort DevCardType_Min { get { return 0; } }
		public static ushort DevCardType_Default { get { return 0; } }
		public static ushort DevCardType_Increment { get { return 1; } }
		public static byte DevCardType_Precision { get { return 1; } }
		public static bool DevCardType_ReadOnly { get { return false; } }
		public static uint DevCardType_ArrayCount { get { return 0; } }
		public static string DevCardType_Description { get { return @"Type of the DevCard.  An enumeration found in DeviceCardInfo"; } }
		public static uint DevCardType_PropertyID { get { return 65912; } }

		public ushort DanteChannelCount
		{
			get { return _DevCard.DanteChannelCount; }
			set
			{

				if(value != _DevCard.DanteChannelCount)
				{
					ushort temp_value = value;

					// Unlike the other fields, this clamp can change a value. A request of 2000
					// becomes 1024, which IsValidDanteChannelCount accepts, so the stored count is
					// 1024.
					if(temp_value > 1024) temp_value = 1024;
					if(temp_value < 0) temp_value = 0;

					if(IsValidDanteChannelCount(temp_value))
					{
						_DevCard.DanteChannelCount = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("DanteChannelCount");
			}
		}

		/// <summary>
		/// Metadata matching the setter: the Max of 1024 is the clamp limit.
		/// </summary>
		public static ushort DanteChannelCount_Max { get { return 1024; } }
		public static ushort DanteChannelCount_Min { get { return 0; } }
		public static ushort DanteChannelCount_Default { get { return 0; } }
		public static ushort DanteChannelCount_Increment { get { return 1; } }
		public static byte DanteChannelCount_Precision { get { return 1; } }
		public static bool DanteChannelCount_ReadOnly { get { return false; } }
		public static uint DanteChannelCount_ArrayCount { get { return 0; } }
		public static string DanteChannelCount_Description { get { return @"ChannelCount will state the number of channels that a specific object contains."; } }
		public static uint DanteChannelCount_PropertyID { get { return 65913; } }

		#endregion

		#region Public Member Functions
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, and 0 passes every check.
			ID = 0;
			IDofDevice = 0;
			DeviceSlot = 0;
			DevCardType = 0;
			DanteChannelCount = 0;
		}

		public void SetValues(CDevCard devcard)
		{
			ID = devcard.ID;
			IDofDevice = devcard.IDofDevice;
			DeviceSlot = devcard.DeviceSlot;
			DevCardType = devcard.DevCardType;
			DanteChannelCount = devcard.DanteChannelCount;
		}

		public override bool Equals(Object other)
		{
			// Compares the struct fields directly. Unknown XML attributes and nodes and the
			// notification flag are not part of equality.
			return (other is CDevCard &&
                    this._DevCard.ID == ((CDevCard)other)._DevCard.ID &&
                    this._DevCard.IDofDevice == ((CDevCard)other)._DevCard.IDofDevice &&
                    this._DevCard.DeviceSlot == ((CDevCard)other)._DevCard.DeviceSlot &&
                    this._DevCard.DevCardType == ((CDevCard)other)._DevCard.DevCardType &&
                    this._DevCard.DanteChannelCount == ((CDevCard)other)._DevCard.DanteChannelCount &&
                    true
                    );
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
		{
			// The checks are joined with ||, so a single passing check is enough for true.
			return IsValidID(_DevCard.ID) ||
                   IsValidIDofDevice(_DevCard.IDofDevice) ||
                   IsValidDeviceSlot(_DevCard.DeviceSlot) ||
                   IsValidDevCardType(_DevCard.DevCardType) ||
                   IsValidDanteChannelCount(_DevCard.DanteChannelCount);
		}
        #endregion

        #region Packet Members
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ret = true;

			// Type 1103 is the value SetPayloadData requires when reading back.
			C1Packet.InitPayload(out payload, 1103, 10);

			try
			{
            uint index = 0;
            // 4 (ID) + 4 (IDofDevice) + 2 (DeviceSlot) + 2 (DevCardType) + 2 (DanteChannelCount) =
            // 14 bytes, written at offsets 0, 4, 8, 10 and 12.
            uint size = 14;

                payload.Payload = new byte[size];

                // BitConverter writes each value in the machine's byte order. SetPayloadData reads
                // them back the same way.
                BitConverter.GetBytes(_DevCard.ID).CopyTo(payload.Payload, index);
			index += 4;
            BitConverter.GetBytes(_DevCard.IDofDevice).CopyTo(payload.Payload, index);
			index += 4;
            BitConverter.GetBytes(_DevCard.DeviceSlot).CopyTo(payload.Payload, index);
			index += 2;
            BitConverter.GetBytes(_DevCard.DevCardType).CopyTo(payload.Payload, index);
			index += 2;
            BitConverter.GetBytes(_DevCard.DanteChannelCount).CopyTo(payload.Payload, index);
			index += 2;

				// Runs after the bytes are filled, so the header length covers all 14.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ret = false;
			}
			return ret;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;

			// Any other payload type is refused before any field is touched.
			if(payload.Header.PayloadType == 1103)
			{
			
				try
				{
					// Mutes the setters so that only one DevCard notification is raised after all
					// fields load.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}

					uint index = 0;

					// With isCopy, the ID bytes are skipped, but index still advances by 4 below,
					// keeping the other fields at their offsets.
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;
					DeviceSlot = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2;
					DevCardType = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2;
					// A raw count above 1024 is clamped to 1024 by the setter.
					DanteChannelCount = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2;

					// This re-enable sits inside the try, so it runs only when every read
					// succeeds.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("DevCard");
					}
				}
				catch
				{
					// A payload shorter than 14 bytes throws. For example, with 10 bytes, ID,
					// IDofDevice and DeviceSlot are already set when reading DevCardType at offset
					// 10 fails.
					ret = false;
				}
			}
			else
			{
				ret = false;
			}

			return ret;
		}
		#endregion

		#region IRRoomRObj Members

		public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
		{
			bool ret = true;

			try
			{
				// The element is named DevCard when name is empty. Otherwise the name is prefixed,
				// e.g. name Left gives Left_DevCard.
				XElement objectNode = new XElement((name == ""  ? "DevCard" : name + "_DevCard"));
				objectNode.SetAttributeValue("XmlArrayIndex", index);  // Set this attribute, in case we're putting object in an array

				objectNode.SetAttributeValue("ID", _DevCard.ID);
				objectNode.SetAttributeValue("IDofDevice", _DevCard.IDofDevice);
				objectNode.SetAttributeValue("DeviceSlot", _DevCard.DeviceSlot);
				objectNode.SetAttributeValue("DevCardType", _DevCard.DevCardType);
				objectNode.SetAttributeValue("DanteChannelCount", _DevCard.DanteChannelCount);

				// Unknown attributes are written after the known ones, so data kept by FromXml
				// goes back out.
				foreach(XAttribute attribute in _UnknownAttributes)
				{
					objectNode.SetAttributeValue(attribute.Name, attribute.Value);
				}
				foreach(XElement node in _UnknownNodes)
				{
					objectNode.Add(node);
				}

				rootNode.Add(objectNode);
			}
			catch
			{
				ret = false;
			}

			return ret;
		}

		public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;

			// Cleared first so unknowns from an earlier load do not accumulate.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// With notifications off, the setters below raise nothing and a single DevCard
			// notification is raised at the end instead.
			if(!sendNotifications)
			{
				_SendNotification = false;
			}

			foreach(XAttribute attribute in rootNode.Attributes())
			{
				switch(attribute.Name.LocalName)
				{
					// With isCopy, the ID attribute is ignored and this object keeps its own ID,
					// matching SetPayloadData.
					case "ID": if (isCopy) break; ID =  Convert.ToUInt32(attribute.Value); break;
					case "IDofDevice": IDofDevice =  Convert.ToUInt32(attribute.Value); break;
					case "DeviceSlot": DeviceSlot =  Convert.ToUInt16(attribute.Value); break;
					case "DevCardType": DevCardType =  Convert.ToUInt16(attribute.Value); break;
					case "DanteChannelCount": DanteChannelCount =  Convert.ToUInt16(attribute.Value); break;
					// The value is still parsed, so a non-numeric index throws even though it is
					// otherwise ignored.
					case "XmlArrayIndex": Convert.ToUInt32(attribute.Value); break; // Ignore this attribute
					default: _UnknownAttributes.Add(attribute); break;
				}
			}

			foreach (var node in rootNode.Nodes())
			{
				// Every child node is cast to XElement, so the root is expected to hold only
				// elements. All of them are kept as unknown nodes.
				switch(((XElement)node).Name.LocalName)
				{
					default:  _UnknownNodes.Add((XElement)node); break;
				}
			}

			if(!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("DevCard");
			}

			return ret;
		}
        /// <summary>
        /// Drops the kept unknowns, so the next ToXml writes only the known fields.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
		
		/// <summary>
		/// Lets callers mute or restore notifications directly, e.g. around a batch of setter
		/// calls.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
		#region Individual Is Valid Functions

		/// <summary>
		/// For a uint both tests always pass, so every ID is accepted.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;

			if(!(id >= 0 && id <= UInt32.MaxValue))
			{
				ret = false;
			}
			else if((id % 1 != 0) && id != UInt32.MaxValue)
			{
				ret = false;
			}

			return ret;
		}



		protected bool IsValidIDofDevice(uint idofdevice)
		{
			bool ret = true;

			if(!(idofdevice >= 0 && idofdevice <= UInt32.MaxValue))
			{
				ret = false;
			}
			else if((idofdevice % 1 != 0) && idofdevice != UInt32.MaxValue)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Covers the full ushort range, so every slot number is accepted.
		/// </summary>
		protected bool IsValidDeviceSlot(ushort deviceslot)
		{
			bool ret = true;

			if(!(deviceslot >= 0 && deviceslot <= 65535))
			{
				ret = false;
			}
			else if((deviceslot % 1 != 0) && deviceslot != 65535)
			{
				ret = false;
			}

			return ret;
		}

		protected bool IsValidDevCardType(ushort devcardtype)
		{
			bool ret = true;

			if(!(devcardtype >= 0 && devcardtype <= 65535))
			{
				ret = false;
			}
			else if((devcardtype % 1 != 0) && devcardtype != 65535)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Accepts 0 to 1024. The setter clamps first, so values arriving from it never exceed
		/// 1024.
		/// </summary>
		protected bool IsValidDanteChannelCount(ushort dantechannelcount)
		{
			bool ret = true;

			if(!(dantechannelcount >= 0 && dantechannelcount <= 1024))
			{
				ret = false;
			}
			else if((dantechannelcount % 1 != 0) && dantechannelcount != 1024)
			{
				ret = false;
			}

			return ret;
		}
		#endregion
		#region Events and Event Handlers
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Needs both a subscriber and notifications switched on.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
} // End of namespace
