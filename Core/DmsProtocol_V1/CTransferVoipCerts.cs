/*
 * Holds one certificate-transfer command and converts it to and from a binary packet with payload
 * type 51 and an XML element. The command is made of a private and a public certificate string,
 * five CA certificate strings, a message and three flags. All values live in one private struct,
 * and the public properties check each string against a 256-character limit before storing it and
 * raise PropertyChanged. GetPacketData and SetPacketData share one fixed field order: the eight
 * strings as nested string payloads, then the three flags as one byte each. FromXml keeps
 * attributes and child elements it does not recognise so that ToXml can write them back.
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
	public class CTransferVoipCerts : IRCommand, IROblaLixObj, INotifyPropertyChanged
	{
		//Default Constructor:
		public CTransferVoipCerts()
		{
			// Every field starts non-null here, and SetDefaultValues then writes the same defaults
			// again through the properties.
			_TransferVoipCerts.SipPrivateCert = System.String.Empty;
			_TransferVoipCerts.SipPublicCert = System.String.Empty;
			_TransferVoipCerts.SipCACerts = new string[5];
			_TransferVoipCerts.SipCACerts[0] = System.String.Empty;
			_TransferVoipCerts.SipCACerts[1] = System.String.Empty;
			_TransferVoipCerts.SipCACerts[2] = System.String.Empty;
			_TransferVoipCerts.SipCACerts[3] = System.String.Empty;
			_TransferVoipCerts.SipCACerts[4] = System.String.Empty;
			_TransferVoipCerts.Message = System.String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor: starts from defaults, then copies each value through SetValues, so the
		/// copy gets its own CA array instead of sharing the source's.
		/// </summary>
		public CTransferVoipCerts(CTransferVoipCerts transfervoipcerts):this()
		{
			SetValues(transfervoipcerts);
		}
		/// <summary>
		/// If the payload type is not 51 or parsing fails, SetPacketData returns false and any
		/// field not yet read keeps its default.
		/// </summary>
		public CTransferVoipCerts(C1Packet.SPacket packet):this()
		{
			SetPacketData(packet);
		}
		/// <summary>
		/// Parses a whole packet from the start of the byte array, then unpacks it as the packet
		/// constructor does.
		/// </summary>
		public CTransferVoipCerts(byte[] data):this()
		{
			UInt32 offset = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
			SetPacketData(packet);
		}
		~CTransferVoipCerts()
		{
		}
			
		//Public Properties:
		public System.String SipPrivateCert
		{
			get {return _TransferVoipCerts.SipPrivateCert;}
			set 
			{ 
				// A rejected value, null or longer than 256 characters, is dropped silently and
				// the old value stays.
				if(value != _TransferVoipCerts.SipPrivateCert)
				{
					System.String newVal = value;
					if(IsValidSipPrivateCert(newVal) == true)
					{
						_TransferVoipCerts.SipPrivateCert = newVal;
					}
				}	
				// PropertyChanged is raised even when the value was equal or rejected, as long as
				// notifications are on; the other properties behave the same way.
				if (_SendNotification == true)
				{
					OnPropertyChanged("SipPrivateCert");
				}
			}
		}
		public System.String SipPublicCert
		{
			get {return _TransferVoipCerts.SipPublicCert;}
			set 
			{ 
				if(value != _TransferVoipCerts.SipPublicCert)
				{
					System.String newVal = value;
					if(IsValidSipPublicCert(newVal) == true)
					{
						_TransferVoipCerts.SipPublicCert = newVal;
					}
				}	
				if (_SendNotification == true)
				{
					OnPropertyChanged("SipPublicCert");
				}
			}
		}
		/// <summary>
		/// Unlike the single-value properties, this setter throws ArgumentOutOfRangeException
		/// naming the first bad element, stores nothing in that case and raises no PropertyChanged.
		/// </summary>
		public System.String[] SipCACerts
		{
			// The getter returns the internal array itself, so a write like SipCACerts[2] = x
			// stores straight into this object with no 256-character check and no change event;
			// SetSipCACerts is the checked way to set one slot.
			get {return _TransferVoipCerts.SipCACerts;}
			set 
			{ 
				{
					System.String[] newVal = value;
					for(int i_SipCACerts = 0; i_SipCACerts < value.Length; ++i_SipCACerts)
					{
						if(IsValidSipCACerts(newVal[i_SipCACerts]) == false)
						{
							throw new System.ArgumentOutOfRangeException("value[" + i_SipCACerts + "]",
								"value is out of range");
						}
					}
					// A new five-slot array is allocated and the input copied into it, so later
					// changes to the caller's array do not reach this object.
					_TransferVoipCerts.SipCACerts = new string[5];
					newVal.CopyTo(_TransferVoipCerts.SipCACerts, 0);
				}	
			}
		}
		/// <summary>
		/// Reads one CA slot; an index outside 0 to 4, for example 5, throws.
		/// </summary>
		public System.String GetSipCACerts(int index)
		{
			if (index < 0 || index >= 5)
			{
				throw new System.ArgumentOutOfRangeException("index", 
					"index is out of range");
			}
			return _TransferVoipCerts.SipCACerts[index];
		}
		/// <summary>
		/// Checked single-slot write that returns false instead of throwing for an index outside 0
		/// to 4 or an invalid string, such as SetSipCACerts(0, null) or a 300-character value;
		/// nothing is stored then, and no change event is raised either way.
		/// </summary>
		public bool SetSipCACerts(int index, string sipcacerts)
		{
			bool result = false;
			if (index >= 0 && index < 5)
			{
				if(IsValidSipCACerts(sipcacerts) == true)
				{
					_TransferVoipCerts.SipCACerts[index] = sipcacerts;
					result = true;
				}
			}
			return result;
		}
		public System.String Message
		{
			get {return _TransferVoipCerts.Message;}
			set 
			{ 
				if(value != _TransferVoipCerts.Message)
				{
					System.String newVal = value;
					if(IsValidMessage(newVal) == true)
					{
						_TransferVoipCerts.Message = newVal;
					}
				}	
				if (_SendNotification == true)
				{
					OnPropertyChanged("Message");
				}
			}
		}
		public System.Boolean Query
		{
			get {return _TransferVoipCerts.Query;}
			set 
			{ 
				// The flag validators accept both values, so only this equality test decides
				// whether the field is written.
				if(value != _TransferVoipCerts.Query)
				{
					System.Boolean newVal = value;
					if(IsValidQuery(newVal) == true)
					{
						_TransferVoipCerts.Query = newVal;
					}
				}	
				if (_SendNotification == true)
				{
					OnPropertyChanged("Query");
				}
			}
		}
		public System.Boolean SuccessStatus
		{
			get {return _TransferVoipCerts.SuccessStatus;}
			set 
			{ 
				if(value != _TransferVoipCerts.SuccessStatus)
				{
					System.Boolean newVal = value;
					if(IsValidSuccessStatus(newVal) == true)
					{
						_TransferVoipCerts.SuccessStatus = newVal;
					}
				}	
				if (_SendNotification == true)
				{
					OnPropertyChanged("SuccessStatus");
				}
			}
		}
		public System.Boolean UseFTP
		{
			get {return _TransferVoipCerts.UseFTP;}
			set 
			{ 
				if(value != _TransferVoipCerts.UseFTP)
				{
					System.Boolean newVal = value;
					if(IsValidUseFTP(newVal) == true)
					{
						_TransferVoipCerts.UseFTP = newVal;
					}
				}	
				if (_SendNotification == true)
				{
					OnPropertyChanged("UseFTP");
				}
			}
		}
		//Public Methods:
		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so with notifications on and a subscriber attached each
			// field raises its own PropertyChanged.
			SipPrivateCert = "";
			SipPublicCert = "";
			// A new array replaces the old one before the slots are cleared, so an array obtained
			// earlier from the SipCACerts getter keeps its old contents.
			_TransferVoipCerts.SipCACerts = new string[5];
			SipCACerts[0] = "";
			SipCACerts[1] = "";
			SipCACerts[2] = "";
			SipCACerts[3] = "";
			SipCACerts[4] = "";
			Message = "";
			Query = false;
			SuccessStatus = false;
			UseFTP = false;
		}
		public void SetValues(CTransferVoipCerts transfervoipcerts)
		{
			// Values pass through this object's setters, so a source value that fails a check here
			// is skipped and the current value kept.
			SipPrivateCert = transfervoipcerts.SipPrivateCert;
			SipPublicCert = transfervoipcerts.SipPublicCert;
			// The CA slots are copied one by one into this object's own array, not shared with the
			// source.
			SipCACerts[0] = transfervoipcerts.SipCACerts[0];
			SipCACerts[1] = transfervoipcerts.SipCACerts[1];
			SipCACerts[2] = transfervoipcerts.SipCACerts[2];
			SipCACerts[3] = transfervoipcerts.SipCACerts[3];
			SipCACerts[4] = transfervoipcerts.SipCACerts[4];
			Message = transfervoipcerts.Message;
			Query = transfervoipcerts.Query;
			SuccessStatus = transfervoipcerts.SuccessStatus;
			UseFTP = transfervoipcerts.UseFTP;
		}
		public override bool Equals(Object other)
		{
			// Compares every stored field by value, including all five CA slots position by
			// position, so the same certificates placed in different slots are not equal.
			return other is CTransferVoipCerts
				&& _TransferVoipCerts.SipPrivateCert == ((CTransferVoipCerts)other)._TransferVoipCerts.SipPrivateCert
				&& _TransferVoipCerts.SipPublicCert == ((CTransferVoipCerts)other)._TransferVoipCerts.SipPublicCert
				&& _TransferVoipCerts.SipCACerts[0] == ((CTransferVoipCerts)other)._TransferVoipCerts.SipCACerts[0]
				&& _TransferVoipCerts.SipCACerts[1] == ((CTransferVoipCerts)other)._TransferVoipCerts.SipCACerts[1]
				&& _TransferVoipCerts.SipCACerts[2] == ((CTransferVoipCerts)other)._TransferVoipCerts.SipCACerts[2]
				&& _TransferVoipCerts.SipCACerts[3] == ((CTransferVoipCerts)other)._TransferVoipCerts.SipCACerts[3]
				&& _TransferVoipCerts.SipCACerts[4] == ((CTransferVoipCerts)other)._TransferVoipCerts.SipCACerts[4]
				&& _TransferVoipCerts.Message == ((CTransferVoipCerts)other)._TransferVoipCerts.Message
				&& _TransferVoipCerts.Query == ((CTransferVoipCerts)other)._TransferVoipCerts.Query
				&& _TransferVoipCerts.SuccessStatus == ((CTransferVoipCerts)other)._TransferVoipCerts.SuccessStatus
				&& _TransferVoipCerts.UseFTP == ((CTransferVoipCerts)other)._TransferVoipCerts.UseFTP;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Re-runs every validator over the stored state, which catches values written by index
			// into SipCACerts: a 300-character CA entry stored that way makes this return false.
			return IsValidSipPrivateCert(_TransferVoipCerts.SipPrivateCert)
				&& IsValidSipPublicCert(_TransferVoipCerts.SipPublicCert)
				&& IsValidSipCACerts(_TransferVoipCerts.SipCACerts[0])
				&& IsValidSipCACerts(_TransferVoipCerts.SipCACerts[1])
				&& IsValidSipCACerts(_TransferVoipCerts.SipCACerts[2])
				&& IsValidSipCACerts(_TransferVoipCerts.SipCACerts[3])
				&& IsValidSipCACerts(_TransferVoipCerts.SipCACerts[4])
				&& IsValidMessage(_TransferVoipCerts.Message)
				&& IsValidQuery(_TransferVoipCerts.Query)
				&& IsValidSuccessStatus(_TransferVoipCerts.SuccessStatus)
				&& IsValidUseFTP(_TransferVoipCerts.UseFTP);
		}
		public Constants.EPayloadType PayloadType
		{
			get {return Constants.EPayloadType.TransferVoipCerts;}
		}
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket result;
			// 51 is the payload type that SetPacketData checks for when reading the packet back.
			C1Packet.InitPacket(out result, 51, 10);
			//Get Packets:
			C1Packet.SPayload SipPrivateCert_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.SipPrivateCert);
			C1Packet.SPayload SipPublicCert_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.SipPublicCert);
			C1Packet.SPayload SipCACerts_0_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.SipCACerts[0]);
			C1Packet.SPayload SipCACerts_1_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.SipCACerts[1]);
			C1Packet.SPayload SipCACerts_2_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.SipCACerts[2]);
			C1Packet.SPayload SipCACerts_3_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.SipCACerts[3]);
			C1Packet.SPayload SipCACerts_4_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.SipCACerts[4]);
			C1Packet.SPayload Message_Payload = C1Packet.CreateStringPayload(_TransferVoipCerts.Message);
			UInt32 dataOffset = 0;
			// The buffer size is the eight nested payload lengths plus one byte per flag, so the
			// flags land in the last three bytes: Query at length minus 3, SuccessStatus at minus
			// 2, UseFTP at minus 1.
			UInt32 totalPayloadLength = SipPrivateCert_Payload.Header.PayloadLength + SipPublicCert_Payload.Header.PayloadLength + SipCACerts_0_Payload.Header.PayloadLength + SipCACerts_1_Payload.Header.PayloadLength + SipCACerts_2_Payload.Header.PayloadLength + SipCACerts_3_Payload.Header.PayloadLength + SipCACerts_4_Payload.Header.PayloadLength + Message_Payload.Header.PayloadLength + 1 + 1 + 1;
			result.Payload.Payload = new byte[totalPayloadLength];
			//copy the payload data:
			C1Packet.PayloadToByteArray(SipPrivateCert_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += SipPrivateCert_Payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(SipPublicCert_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += SipPublicCert_Payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(SipCACerts_0_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += SipCACerts_0_Payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(SipCACerts_1_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += SipCACerts_1_Payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(SipCACerts_2_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += SipCACerts_2_Payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(SipCACerts_3_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += SipCACerts_3_Payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(SipCACerts_4_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += SipCACerts_4_Payload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(Message_Payload).CopyTo(result.Payload.Payload, dataOffset);
			dataOffset += Message_Payload.Header.PayloadLength;
			// BitConverter.GetBytes on a Boolean yields one byte, 1 for true and 0 for false,
			// which is why the offset moves by one.
			BitConverter.GetBytes(_TransferVoipCerts.Query).CopyTo(result.Payload.Payload, dataOffset);
			++dataOffset;
			BitConverter.GetBytes(_TransferVoipCerts.SuccessStatus).CopyTo(result.Payload.Payload, dataOffset);
			++dataOffset;
			BitConverter.GetBytes(_TransferVoipCerts.UseFTP).CopyTo(result.Payload.Payload, dataOffset);
			++dataOffset;
			// Runs after the buffer is complete so the computed packet length covers every byte
			// written above.
			C1Packet.CalculatePacketLength(ref result);
			return result;
		}
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool result = true;
			// Any other payload type is refused with false without touching the fields.
			if (packet.Payload.Header.PayloadType == 51)
			{
				try
				{
					UInt32 dataOffset = 0;
					// Each call reads one nested payload at dataOffset and moves dataOffset past
					// it, so the reads must follow the write order of GetPacketData.
					C1Packet.SPayload SipPrivateCert_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					// Strings are decoded as UTF-8 and stored through the setters, so a decoded
					// value over 256 characters is dropped and the previous value kept.
					SipPrivateCert = System.Text.Encoding.UTF8.GetString(SipPrivateCert_Payload.Payload);
					C1Packet.SPayload SipPublicCert_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					SipPublicCert = System.Text.Encoding.UTF8.GetString(SipPublicCert_Payload.Payload);
					C1Packet.SPayload SipCACerts_0_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					// The CA slots are written directly into the array, with no length check.
					SipCACerts[0] = System.Text.Encoding.UTF8.GetString(SipCACerts_0_Payload.Payload);
					C1Packet.SPayload SipCACerts_1_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					SipCACerts[1] = System.Text.Encoding.UTF8.GetString(SipCACerts_1_Payload.Payload);
					C1Packet.SPayload SipCACerts_2_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					SipCACerts[2] = System.Text.Encoding.UTF8.GetString(SipCACerts_2_Payload.Payload);
					C1Packet.SPayload SipCACerts_3_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					SipCACerts[3] = System.Text.Encoding.UTF8.GetString(SipCACerts_3_Payload.Payload);
					C1Packet.SPayload SipCACerts_4_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					SipCACerts[4] = System.Text.Encoding.UTF8.GetString(SipCACerts_4_Payload.Payload);
					C1Packet.SPayload Message_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataOffset);
					Message = System.Text.Encoding.UTF8.GetString(Message_Payload.Payload);
					// BitConverter.ToBoolean treats any non-zero byte as true.
					Query = BitConverter.ToBoolean(packet.Payload.Payload, (int)dataOffset);
					++dataOffset;
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)dataOffset);
					++dataOffset;
					UseFTP = BitConverter.ToBoolean(packet.Payload.Payload, (int)dataOffset);
					++dataOffset;
				}
				catch
				{
					// A truncated or malformed buffer ends up here, and fields read before the
					// failure keep their new values.
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			bool result = true;
			try
			{
				string elementName = "TransferVoipCerts";
				// With name "Sip" the element becomes "Sip_TransferVoipCerts"; an empty name gives
				// plain "TransferVoipCerts".
				if (name != "")
				{
					elementName = name + "_" + elementName;
				}
				XElement element = new XElement(elementName);
				// XmlArrayIndex records the caller's index; FromXml parses it but does not store
				// it.
				element.SetAttributeValue("XmlArrayIndex", index);
				element.SetAttributeValue("SipPrivateCert", _TransferVoipCerts.SipPrivateCert);
				element.SetAttributeValue("SipPublicCert", _TransferVoipCerts.SipPublicCert);
				element.SetAttributeValue("SipCACerts_0", _TransferVoipCerts.SipCACerts[0]);
				element.SetAttributeValue("SipCACerts_1", _TransferVoipCerts.SipCACerts[1]);
				element.SetAttributeValue("SipCACerts_2", _TransferVoipCerts.SipCACerts[2]);
				element.SetAttributeValue("SipCACerts_3", _TransferVoipCerts.SipCACerts[3]);
				element.SetAttributeValue("SipCACerts_4", _TransferVoipCerts.SipCACerts[4]);
				element.SetAttributeValue("Message", _TransferVoipCerts.Message);
				// Flags are written as XML booleans, "true" or "false", which Convert.ToBoolean in
				// FromXml reads back.
				element.SetAttributeValue("Query", _TransferVoipCerts.Query);
				element.SetAttributeValue("SuccessStatus", _TransferVoipCerts.SuccessStatus);
				element.SetAttributeValue("UseFTP", _TransferVoipCerts.UseFTP);
				// Attributes and elements kept by the last FromXml are written back, so content
				// this class does not know survives a read and write round trip.
				foreach(XAttribute att in _UnknownAttributes)
				{
					element.SetAttributeValue(att.Name, att.Value);
				}
				foreach(XElement nde in _UnknownNodes)
				{
					element.Add(nde);
				}
				rootNode.Add(element);
			}
			catch
			{
				// Because rootNode.Add is the last step, any exception leaves rootNode without the
				// new element.
				result = false;
			}
			return result;;
		}
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			//Clear the unknown lists:
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (sendNotifications == false)
			{
				// With notifications off, the setters below stay quiet and one event is raised at
				// the end instead.
				_SendNotification = false;
			}
			IEnumerable<XAttribute> attributes = rootNode.Attributes();
			foreach (XAttribute att in attributes)
			{
				// Attributes are matched by local name only, and an attribute that is absent
				// leaves the current value untouched.
				switch(att.Name.LocalName)
				{
					case "SipPrivateCert":
						SipPrivateCert = System.Convert.ToString(att.Value);
						break;
					case "SipPublicCert":
						SipPublicCert = System.Convert.ToString(att.Value);
						break;
					case "SipCACerts_0":
						// Direct slot writes, with no length check and no event.
						SipCACerts[0] = System.Convert.ToString(att.Value);
						break;
					case "SipCACerts_1":
						SipCACerts[1] = System.Convert.ToString(att.Value);
						break;
					case "SipCACerts_2":
						SipCACerts[2] = System.Convert.ToString(att.Value);
						break;
					case "SipCACerts_3":
						SipCACerts[3] = System.Convert.ToString(att.Value);
						break;
					case "SipCACerts_4":
						SipCACerts[4] = System.Convert.ToString(att.Value);
						break;
					case "Message":
						Message = System.Convert.ToString(att.Value);
						break;
					case "Query":
						// A value Convert.ToBoolean cannot parse, such as "yes", throws out of
						// this method instead of returning false, since no try block surrounds the
						// parsing.
						Query = System.Convert.ToBoolean(att.Value);
						break;
					case "SuccessStatus":
						SuccessStatus = System.Convert.ToBoolean(att.Value);
						break;
					case "UseFTP":
						UseFTP = System.Convert.ToBoolean(att.Value);
						break;
					case "XmlArrayIndex":
						// The index is parsed only for its format, and the value is discarded.
						System.Convert.ToUInt32(att.Value);
						break;
					default:
						// Add unknown attribute to the list:
						_UnknownAttributes.Add(att);
						break;
				}
			}
			IEnumerable<XElement> nodes = rootNode.Elements();
			// Every child element is kept as unknown, since this type has no nested objects.
			foreach (XElement nde in nodes)
			{
				// Add unknown node to the list:
				_UnknownNodes.Add(nde);
			}
			if (sendNotifications == false)
			{
				// we need to send one final property changed because
				// we didn't do it during the parsing:
				_SendNotification = true;
				// The event carries the type name instead of a property name, telling listeners
				// the whole object may have changed.
				OnPropertyChanged("TransferVoipCerts");
			}		
			return result;
		}
		//Validation Methods:
		protected bool IsValidSipPrivateCert(System.String sipprivatecert)
		{
			bool result = true;
			// Accepts non-null strings of 0 to 256 characters, so 256 passes and 257 fails; the
			// public certificate, CA entries and message use the same rule below.
			if (sipprivatecert == null || sipprivatecert.Length < 0 || sipprivatecert.Length > 256)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidSipPublicCert(System.String sippubliccert)
		{
			bool result = true;
			if (sippubliccert == null || sippubliccert.Length < 0 || sippubliccert.Length > 256)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidSipCACerts(System.String sipcacerts)
		{
			bool result = true;
			if (sipcacerts == null || sipcacerts.Length < 0 || sipcacerts.Length > 256)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidMessage(System.String message)
		{
			bool result = true;
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidQuery(System.Boolean query)
		{
			return true;
		}
		protected bool IsValidSuccessStatus(System.Boolean successstatus)
		{
			return true;
		}
		protected bool IsValidUseFTP(System.Boolean useftp)
		{
			return true;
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
		/// Backing storage for every field, which the properties and both serialisers read and
		/// write directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STransferVoipCerts
		{
			public System.String SipPrivateCert;
			public System.String SipPublicCert;
			public System.String[] SipCACerts;
			public System.String Message;
			public System.Boolean Query;
			public System.Boolean SuccessStatus;
			public System.Boolean UseFTP;
		}
		//Class variables:
		private STransferVoipCerts _TransferVoipCerts;
		/// <summary>
		/// Elements FromXml did not recognise, written back by ToXml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Attributes FromXml did not recognise, written back by ToXml.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; FromXml turns it off and back on around a
		/// parse.
		/// </summary>
		protected bool _SendNotification = true;
	}
}
