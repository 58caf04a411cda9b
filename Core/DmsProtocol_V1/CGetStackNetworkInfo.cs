/*
 * Holds the result of a stack network query, which is a success flag plus an array of
 * CDeviceNetworkInfo items, and converts it to and from a binary packet and XML. GetPacketData
 * writes a bool, then a uint count, then one nested payload per item, and SetPacketData reads that
 * same layout back into fresh items. ToXml and FromXml store the flag and count as attributes on a
 * top element, with the items inside a DeviceNetworkInfo child. Every path reads the array and
 * _DeviceNetworkInfoCount, so the two must stay in step. FromXml can clear _SendNotification to
 * silence PropertyChanged while it loads.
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
	/// CGetStackNetworkInfo
	/// </summary>
	public class CGetStackNetworkInfo : IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		#region Data Member Declarations
		/// <summary>
		/// Sequential layout with 1-byte packing; the struct holds only the flag, while the array
		/// and its count live in separate fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SGetStackNetworkInfo
		{
			public bool SuccessStatus; 
		}
		private SGetStackNetworkInfo _GetStackNetworkInfo;
		/// <summary>
		/// The DeviceNetworkInfo setter keeps this in step with _DeviceNetworkInfoCount. ToXml
		/// loops up to the count and GetPacketData up to the array length, so the two must agree.
		/// </summary>
		private CDeviceNetworkInfo[] _DeviceNetworkInfo;
		private uint _DeviceNetworkInfoCount;

		/// <summary>
		/// Attributes and elements that FromXml does not recognise are kept here so that ToXml can
		/// write them back out.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// FromXml clears this while loading when the caller asks for no notifications; both the
		/// property setters and OnPropertyChanged check it.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion // Data Member Declarations

		// class construction and destruction

		#region Construction
		public CGetStackNetworkInfo() 
		{
			// Starting with an empty array means the field is never null before SetDefaultValues
			// runs.
			_DeviceNetworkInfoCount = 0;
			_DeviceNetworkInfo = new CDeviceNetworkInfo[_DeviceNetworkInfoCount];

			SetDefaultValues();
		}

		public CGetStackNetworkInfo(CGetStackNetworkInfo getstacknetworkinfo) : this()
		{
			SetValues(getstacknetworkinfo);
		}

		public CGetStackNetworkInfo(C1Packet.SPacket packet) : this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// Parses a whole packet from the raw bytes, starting at offset 0, and then decodes its
		/// payload; the bool returned by SetPacketData is discarded here.
		/// </summary>
		public CGetStackNetworkInfo(byte[] data) : this()
		{
			uint index = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
			SetPacketData(packet);
		}
		#endregion // Construction

		#region Destruction
		~CGetStackNetworkInfo()
		{
		}
		#endregion Destruction

		#region Validated Properties
		/// <summary>Text the device sends back with the command.</summary>
		public string Message { get; set; } = "";
		public bool SuccessStatus
		{
			get { return _GetStackNetworkInfo.SuccessStatus; }
			// The notification is raised on every assignment, even when the value is unchanged or
			// rejected by IsValidSuccessStatus.
			set { if (value != _GetStackNetworkInfo.SuccessStatus)
				      if (IsValidSuccessStatus(value))
					_GetStackNetworkInfo.SuccessStatus = value;
			    if (_SendNotification) OnPropertyChanged("SuccessStatus");
			}
		}
		#endregion // Validated Properties

		#region Indexed Property for DeviceNetworkInfo
		public CDeviceNetworkInfo[] DeviceNetworkInfo
		{
			get { return _DeviceNetworkInfo; }
			// Replaces the array reference and resets the count from its length, so value must not
			// be null.
			set { _DeviceNetworkInfo = value; _DeviceNetworkInfoCount = (uint)value.Length; }
		}
		#endregion

		// public member methods

		#region Set Default Values
		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			_DeviceNetworkInfoCount = 0;
			// With a count of 0 the array is empty, so the following loop runs no times.
			DeviceNetworkInfo = new CDeviceNetworkInfo[_DeviceNetworkInfoCount];  // Initialize all array items to refer to nothing
			for (int i = 0; i < _DeviceNetworkInfo.Length; ++i)   // Then allocate the items we need
			{
				DeviceNetworkInfo[i] = new CDeviceNetworkInfo();
			}
		}

		#endregion

		#region Set Values
		public void SetValues(CGetStackNetworkInfo getstacknetworkinfo)
		{
			SuccessStatus = getstacknetworkinfo.SuccessStatus;
			// Builds a new array and creates each item through the CDeviceNetworkInfo copy
			// constructor, so this instance holds its own item objects rather than the source's.
			DeviceNetworkInfo = new CDeviceNetworkInfo[getstacknetworkinfo.DeviceNetworkInfo.Length];
			for (int i = 0; i < DeviceNetworkInfo.Length; ++i)
			{
				DeviceNetworkInfo[i] = new CDeviceNetworkInfo(getstacknetworkinfo.DeviceNetworkInfo[i]);
			}
		}

		#endregion

		#region Equals
		public override bool Equals(object other)
		{
			// Compares the flag, then the arrays item by item through DeviceNetworkInfoEquals;
			// Message takes no part in the comparison.
			bool result = 
				(other is CGetStackNetworkInfo) 
				&& _GetStackNetworkInfo.SuccessStatus == ((CGetStackNetworkInfo)other)._GetStackNetworkInfo.SuccessStatus
				&& this.DeviceNetworkInfoEquals(((CGetStackNetworkInfo)other)._DeviceNetworkInfo)
				;

			return result;
		}
		#endregion // Equals

		#region GetHashCode
		public override int GetHashCode()
		{
			// Returns the object-based hash, not one built from the fields that Equals compares.
			return base.GetHashCode();
		}
		#endregion // GetHashCode

		// Methods from IRCommand

		#region IsValid
		public virtual bool IsValid()
		{
			return IsValidSuccessStatus(_GetStackNetworkInfo.SuccessStatus);
		}
		#endregion

		#region Get PayloadType
		public Constants.EPayloadType PayloadType
		{
			get { return Constants.EPayloadType.GetStackNetworkInfo; }
		}
		#endregion

		#region Get Packet Data
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet,(byte)Constants.EPayloadType.GetStackNetworkInfo,10);

			uint i;
			uint deviceNetworkInfoLength = 0;
			// First pass: turn each item into its own payload and sum the lengths, so the buffer
			// can be sized exactly before anything is copied.
			C1Packet.SPayload[] deviceNetworkInfoPayloads = new C1Packet.SPayload[_DeviceNetworkInfo.Length];
			for (i = 0; i < _DeviceNetworkInfo.Length; ++i)
			{
				_DeviceNetworkInfo[i].GetPayloadData(out deviceNetworkInfoPayloads[i]);
				deviceNetworkInfoLength += deviceNetworkInfoPayloads[i].Header.PayloadLength;
			}

			uint index = 0;
			// The fixed part ahead of the items is 1 byte for the bool plus 4 for the uint count,
			// 5 bytes in all. With two items whose payloads are 20 and 30 bytes, payloadLength
			// comes to 55.
			const uint headerLength   = 0
					+ sizeof(bool)   /* SuccessStatus */
					+ sizeof(uint)   /* _DeviceNetworkInfoCount */
					;
			uint payloadLength = headerLength + deviceNetworkInfoLength;

			packet.Payload.Payload = new byte[payloadLength];

			BitConverter.GetBytes(_GetStackNetworkInfo.SuccessStatus).CopyTo(packet.Payload.Payload,index);
			index += sizeof(bool);

			BitConverter.GetBytes(_DeviceNetworkInfoCount).CopyTo(packet.Payload.Payload, index);
			index += sizeof(uint);

			for(i = 0; i < deviceNetworkInfoPayloads.Length; ++i)
			{
				// Items follow the count back to back. Each one starts where the previous item's
				// PayloadLength ends, which is how SetPacketData walks them.
				C1Packet.PayloadToByteArray(deviceNetworkInfoPayloads[i]).CopyTo(packet.Payload.Payload, index );
				index += deviceNetworkInfoPayloads[i].Header.PayloadLength;
			}

			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}
		#endregion // Get Packet Data

		#region Set Packet Data
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;

			// Any other payload type is rejected without touching this object.
			if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.GetStackNetworkInfo)
			{
				try
				{
					uint index = 0;
					// The flag is assigned before the count is checked, so it keeps the decoded
					// value even when the method later returns false.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload,(int)index);
					index += sizeof(bool);
					uint deviceNetworkInfoCount = BitConverter.ToUInt32(packet.Payload.Payload,(int)index);
					index += sizeof(uint);
					// Every item occupies at least one byte of the remaining payload
					if (deviceNetworkInfoCount > (uint)packet.Payload.Payload.Length - index)
					{
						// Example: a 10-byte payload with index at 5 leaves 5 bytes, so a count of
						// 6 is refused before any array is allocated.
						success = false;
					}
					else
					{
						_DeviceNetworkInfoCount = deviceNetworkInfoCount;
						// The old array is replaced here. If an item then fails to decode, the
						// loop stops and the slots after it stay null.
						_DeviceNetworkInfo = new CDeviceNetworkInfo[_DeviceNetworkInfoCount];
						for (uint i = 0; i < _DeviceNetworkInfoCount; ++i)
						{
							// ByteArrayToPayload advances index past the item it reads, which puts
							// the next iteration at the start of the next item.
							C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
							DeviceNetworkInfo[i] = new CDeviceNetworkInfo();
							if (!DeviceNetworkInfo[i].SetPayloadData(payload, false, true))
							{
								success = false;
								break;
							}
						}
					}
				}
				catch(Exception ex)
				{
					// Decode errors, such as reading past the end of the buffer, end up here and
					// turn into a false result.
					System.Diagnostics.Debug.WriteLine(ex.ToString());
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}
		#endregion // Set Packet Data

		#region Serialize to XML
		public virtual bool ToXml(ref XElement rootNode, string name = "",uint index = 0)
		{
			bool success = true;
			try
			{
				// The element is named GetStackNetworkInfo, or gets the caller's name and an
				// underscore as a prefix when one is passed.
				XElement topNode = new XElement((name == "") ? "GetStackNetworkInfo" : name + "_"  + "GetStackNetworkInfo");
				topNode.SetAttributeValue("XmlArrayIndex", index);
				topNode.SetAttributeValue("SuccessStatus",_GetStackNetworkInfo.SuccessStatus);
				foreach (var unknownAttribute in _UnknownAttributes)
				{
					topNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
				}
				topNode.SetAttributeValue("_DeviceNetworkInfoCount",_DeviceNetworkInfoCount);
				XElement tempNode;
				tempNode = new XElement("DeviceNetworkInfo");
				// Loops up to _DeviceNetworkInfoCount. If an item fails, the method returns at
				// once and topNode is never added to rootNode.
				for (uint i = 0; i < _DeviceNetworkInfoCount; ++i)
				{
					success = DeviceNetworkInfo[i].ToXml(ref tempNode, "DeviceNetworkInfo",i);
					if (!success)
					{
						return success;
					}
				}
				topNode.Add(tempNode);
				foreach (var unknownNode in _UnknownNodes)
				{
					topNode.Add(unknownNode);
				}
				rootNode.Add(topNode);
			}
			catch(Exception ex)
			{
				System.Diagnostics.Debug.WriteLine(ex.ToString());
				success = false;
			}
			return success;
		}
		#endregion // Serialize to XML

		#region Set Values from XML
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			uint index = 0;

			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// Suppress PropertyChanged notifications until we're done
			if(!sendNotifications) _SendNotification = false;
			try
			{
			// Process Attributes
			foreach (var attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "SuccessStatus":
						SuccessStatus = Convert.ToBoolean(attribute.Value);
						break;
					case "_DeviceNetworkInfoCount":
						// Sets the count directly without touching the array; the element pass
						// below resizes the array to match, so attributes must be processed before
						// elements, as they are here.
						_DeviceNetworkInfoCount = Convert.ToUInt32(attribute.Value);
						break;
					case "XmlArrayIndex":
						index = Convert.ToUInt32(attribute.Value);
						break;
					default:
						_UnknownAttributes.Add(attribute);
						break;
				}
			}
			// Process Elements
			foreach (XElement element in rootNode.Nodes())
			{
				switch (element.Name.LocalName)
				{
					case "DeviceNetworkInfo":
					case "DeviceNetworkInfo_DeviceNetworkInfo":
						// A new array is made only when the length differs, and its slots start
						// null, which the null check below fills.
						if (DeviceNetworkInfo.Length != _DeviceNetworkInfoCount)
						{
							DeviceNetworkInfo = new CDeviceNetworkInfo[_DeviceNetworkInfoCount];
						}
						foreach (XElement node in element.Nodes())
						{
							switch (node.Name.LocalName)
							{
								case "DeviceNetworkInfo":
								case "DeviceNetworkInfo_DeviceNetworkInfo":
									{
										// Each child's XmlArrayIndex picks its slot. An index at
										// or past the count throws out of this method, with the
										// finally block still restoring notifications.
										index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
										if (null == DeviceNetworkInfo[index])
										{
											DeviceNetworkInfo[index] = new CDeviceNetworkInfo();
										}
										success = DeviceNetworkInfo[index].FromXml(node,"",isCopy, sendNotifications);
										if (!success)
										{
											return success;
										}
									}
									break;
								default:
									{
										// This stores the enclosing container element, not the
										// unrecognised child.
										_UnknownNodes.Add(element);
									}
									break;
							}
						}
						break;
					default:
						_UnknownNodes.Add(element);
						break;
				}
			}
			}
			finally
			{
				// Restores notifications even when an exception or an early return leaves the try
				// block.
				if (!sendNotifications) _SendNotification = true;
			}
			// Restore PropertyChanged notifications
			if (!sendNotifications)
			{
				// After a normal finish, one notification named GetStackNetworkInfo stands in for
				// the suppressed property changes; an early return on a failed item skips it.
				_SendNotification = true;
				OnPropertyChanged("GetStackNetworkInfo");
			}
			return success;
		}
		#endregion // Set Values from XML

		#region Methods to Check Valid Values
		protected bool IsValidSuccessStatus(bool successstatus)
		{
			// Any bool is accepted.
			return true;
		}
		#endregion

		#region Handlers for Array types

		/// <summary>
		/// Fills the array with new default items, sized to the current count.
		/// </summary>
		private void SetDeviceNetworkInfoArray()
		{
			_DeviceNetworkInfo = new CDeviceNetworkInfo[_DeviceNetworkInfoCount];
			for (int i = 0; i < _DeviceNetworkInfoCount; ++i)
			{
				_DeviceNetworkInfo[i] = new CDeviceNetworkInfo();
			}
		}
		/// <summary>
		/// Arrays of different lengths are unequal. Otherwise items are compared in order, and the
		/// loop stops at the first mismatch.
		/// </summary>
		public bool DeviceNetworkInfoEquals(CDeviceNetworkInfo[] other)
		{
			bool isEqual = true;
			if (_DeviceNetworkInfo.Length != other.Length)
			{
				return false;
			}
			for (int i = 0; (i < other.Length) && isEqual; ++i)
			{
				isEqual = _DeviceNetworkInfo[i].Equals(other[i]);
			}
			return isEqual;
		}
		#endregion

		// Methods from IRRoomRObj

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name)
		{
			// Nothing is raised when there are no subscribers or while _SendNotification is false.
			if (null != PropertyChanged)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		#endregion
	}
}
