/*
 * Holds a table record made of a name, a status, a count and an authentication port, plus an array
 * of CVTableDevice entries, and converts it to and from binary payloads of type 1052 and XML
 * elements. The scalar values live in a private struct behind property setters that validate,
 * clamp and raise PropertyChanged, and those setters also resize the device array to the tracked
 * device count. GetPayloadData and SetPayloadData share one byte layout: the name payload first,
 * then status, count, port, the device count and each device payload, so the two must change
 * together. Unknown XML attributes and child elements found by FromXml are kept and written back
 * by ToXml.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	public class CVTable : IROblaLixObj, INotifyPropertyChanged
	{
		/// <summary>
		/// XML child elements FromXml did not recognise; ToXml appends them after the device array
		/// so they survive a read and write round trip. Cleared at the start of each FromXml and by
		/// ClearExtraNodes.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Unrecognised XML attributes, kept for the same round trip and copied onto the element by
		/// ToXml.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates OnPropertyChanged. The bulk loaders switch it off when called with
		/// sendNotifications false, then switch it back on before raising a single summary
		/// notification.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Backing store for the four scalar properties; the setters write here only after
		/// validation, and Equals, ToXml and GetPayloadData read the fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SVTable
		{
			public string Name;
			public uint Status;
			public ushort Count;
			public ushort AuthenticationPort;
		}

		/// <summary>
		/// The device array is created before SetDefaultValues runs because the setters it calls
		/// resize that array.
		/// </summary>
		public CVTable()
		{
			_VTable.Name = string.Empty;
			_VTableDeviceCount = 0;
			_VTableDevice = new CVTableDevice[_VTableDeviceCount];

			SetDefaultValues();
		}

		public CVTable(CVTable vtable)
			: this()
		{
			SetValues(vtable);
		}

		/// <summary>
		/// Loads from an already parsed payload; the bool result of SetPayloadData is discarded, so
		/// a failed load is not reported to the caller.
		/// </summary>
		public CVTable(C1Packet.SPayload payload)
			: this()
		{
			SetPayloadData(payload, false);
		}

		/// <summary>
		/// Parses one payload from the start of data, then loads it as the payload constructor
		/// does.
		/// </summary>
		public CVTable(byte[] data)
			: this()
		{
			uint index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload, false);
		}

		~CVTable()
		{
		}

		public string Name
		{
			get { return _VTable.Name; }
			// A null name or one longer than 256 characters is ignored, yet PropertyChanged still
			// fires for every assignment, including one with an unchanged value.
			set
			{
				if (value != _VTable.Name)
				{
					string newValue = value;

					if (IsValidName(newValue))
					{
						_VTable.Name = newValue;
						// Each accepted change resizes the device array to _VTableDeviceCount and
						// fills any new slots with default devices; that count is separate from
						// the Count property.
						SetVTableDeviceArray();
					}
				}
				if (_SendNotification) OnPropertyChanged("Name");
			}
		}

		public uint Status
		{
			get { return _VTable.Status; }
			set
			{
				if (value != _VTable.Status)
				{
					// Any uint passes IsValidStatus, so every new value is stored.
					uint newValue = value;
					if (newValue > uint.MaxValue) newValue = uint.MaxValue;
					if (newValue < 0) newValue = 0;
					if (IsValidStatus(newValue))
					{
						_VTable.Status = newValue;
						SetVTableDeviceArray();
					}
				}
				if (_SendNotification) OnPropertyChanged("Status");
			}
		}

		public ushort Count
		{
			get { return _VTable.Count; }
			set
			{
				if (value != _VTable.Count)
				{
					// Clamps into 1..255 before validation, e.g. 0 becomes 1 and 300 becomes 255,
					// so IsValidCount then passes.
					ushort newValue = value;
					if (newValue > 255) newValue = 255;
					if (newValue < 1) newValue = 1;
					if (IsValidCount(newValue))
					{
						_VTable.Count = newValue;
						SetVTableDeviceArray();
					}
				}
				if (_SendNotification) OnPropertyChanged("Count");
			}
		}

		public ushort AuthenticationPort
		{
			get { return _VTable.AuthenticationPort; }
			set
			{
				if (value != _VTable.AuthenticationPort)
				{
					ushort newValue = value;
					if (newValue > 65535) newValue = 65535;
					if (newValue < 0) newValue = 0;
					if (IsValidAuthenticationPort(newValue))
					{
						_VTable.AuthenticationPort = newValue;
						SetVTableDeviceArray();
					}
				}
				if (_SendNotification) OnPropertyChanged("AuthenticationPort");
			}
		}

		private SVTable _VTable;

		/// <summary>
		/// Assigning an array also sets the tracked device count to its length, which serialisation
		/// and resizing use.
		/// </summary>
		public CVTableDevice[] VTableDevice
		{
			get { return _VTableDevice; }
			set
			{
				_VTableDevice = value;
				_VTableDeviceCount = (uint)value.Length;
			}
		}

		private CVTableDevice[] _VTableDevice;

		/// <summary>
		/// Number of devices written to payloads and XML and the size SetVTableDeviceArray resizes
		/// to; kept in step with the array by the VTableDevice setter and the loaders.
		/// </summary>
		private uint _VTableDeviceCount;

		/// <summary>
		/// Static metadata for each property: range, default, step, read-only flag, description and
		/// a numeric property ID.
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

		public static uint Status_Max { get { return uint.MaxValue; } }
		public static uint Status_Min { get { return 0; } }
		public static uint Status_Default { get { return 0; } }
		public static uint Status_Increment { get { return 1; } }
		public static byte Status_Precision { get { return 1; } }
		public static bool Status_ReadOnly { get { return false; } }
		public static uint Status_ArrayCount { get { return 0; } }
		public static string Status_Description { get { return "Status will hold a value that will be a status for whatever object uses this property."; } }
		public static uint Status_PropertyID { get { return 144; } }

		public static ushort Count_Max { get { return 255; } }
		public static ushort Count_Min { get { return 1; } }
		public static ushort Count_Default { get { return 1; } }
		public static ushort Count_Increment { get { return 1; } }
		public static byte Count_Precision { get { return 1; } }
		public static bool Count_ReadOnly { get { return false; } }
		public static uint Count_ArrayCount { get { return 0; } }
		public static string Count_Description { get { return "Count is the number of items within the object."; } }
		public static uint Count_PropertyID { get { return 65714; } }

		public static ushort AuthenticationPort_Max { get { return 65535; } }
		public static ushort AuthenticationPort_Min { get { return 0; } }
		public static ushort AuthenticationPort_Default { get { return 0; } }
		public static ushort AuthenticationPort_Increment { get { return 1; } }
		public static byte AuthenticationPort_Precision { get { return 1; } }
		public static bool AuthenticationPort_ReadOnly { get { return false; } }
		public static uint AuthenticationPort_ArrayCount { get { return 0; } }
		public static string AuthenticationPort_Description { get { return "AuthenticationPort tells the software which port to use for authentication to the system."; } }
		public static uint AuthenticationPort_PropertyID { get { return 65715; } }

		/// <summary>
		/// Assigns through the setters so validation and notifications apply; the device array ends
		/// empty, so the loop creates no devices.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Name = "";
			Status = 0;
			Count = 1;
			AuthenticationPort = 0;

			_VTableDeviceCount = 0;
			VTableDevice = new CVTableDevice[_VTableDeviceCount];
			for (int i = 0; i < _VTableDevice.Length; i++) VTableDevice[i] = new CVTableDevice();
		}

		/// <summary>
		/// Copies the scalars through the setters and builds a new device array of new
		/// CVTableDevice objects constructed from each source device, so the two tables share no
		/// device objects.
		/// </summary>
		public void SetValues(CVTable vtable)
		{
			Name = vtable.Name;
			Status = vtable.Status;
			Count = vtable.Count;
			AuthenticationPort = vtable.AuthenticationPort;

			VTableDevice = new CVTableDevice[vtable.VTableDevice.Length];
			for (int i = 0; i < VTableDevice.Length; i++) VTableDevice[i] = new CVTableDevice(vtable.VTableDevice[i]);
		}

		/// <summary>
		/// Equal when all four scalars match and VTableDeviceEquals finds the same number of
		/// devices, each equal by its own Equals, in the same order.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CVTable)) return false;

			return (_VTable.Name == ((CVTable)other)._VTable.Name && _VTable.Status == ((CVTable)other)._VTable.Status && _VTable.Count == ((CVTable)other)._VTable.Count && _VTable.AuthenticationPort == ((CVTable)other)._VTable.AuthenticationPort && VTableDeviceEquals(((CVTable)other)._VTableDevice));
		}

		/// <summary>
		/// Returns the hash from object rather than one built from the compared fields.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// True when any one of the four field checks passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidName(_VTable.Name) || IsValidStatus(_VTable.Status) || IsValidCount(_VTable.Count) || IsValidAuthenticationPort(_VTable.AuthenticationPort));
		}

		/// <summary>
		/// Builds a type-1052 payload. Each device is serialised first so the total length is known
		/// before the buffer is allocated; e.g. a 12-byte name payload and two 20-byte devices give
		/// 12 + 4 + 2 + 2 + 4 + 40 = 64 bytes. Any exception yields false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool status = true;
			C1Packet.InitPayload(out payload, 1052, 10);

			try
			{
				C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_VTable.Name, 0);

				uint VTableDeviceLength = 0;
				C1Packet.SPayload[] VTableDevicePayload = new C1Packet.SPayload[_VTableDevice.Length];
				for (int i = 0; i < _VTableDevice.Length; i++)
				{
					_VTableDevice[i].GetPayloadData(out VTableDevicePayload[i]);
					VTableDeviceLength += VTableDevicePayload[i].Header.PayloadLength;
				}

				uint offset = 0;
				// The fixed 12 bytes are status (4), count (2), port (2) and the device count (4).
				uint length = NamePayload.Header.PayloadLength + 4 + 2 + 2 + 4 + VTableDeviceLength;
				payload.Payload = new byte[length];

				C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, offset); offset += NamePayload.Header.PayloadLength;
				BitConverter.GetBytes(_VTable.Status).CopyTo(payload.Payload, offset); offset += 4;
				BitConverter.GetBytes(_VTable.Count).CopyTo(payload.Payload, offset); offset += 2;
				BitConverter.GetBytes(_VTable.AuthenticationPort).CopyTo(payload.Payload, offset); offset += 2;

				// The device count precedes the device payloads so a reader knows how many to
				// parse.
				BitConverter.GetBytes(_VTableDeviceCount).CopyTo(payload.Payload, offset); offset += 4;
				for (int i = 0; i < VTableDevicePayload.Length; i++)
				{
					C1Packet.PayloadToByteArray(VTableDevicePayload[i]).CopyTo(payload.Payload, offset);
					offset += VTableDevicePayload[i].Header.PayloadLength;
				}


				// Has C1Packet set the header length to match the filled body.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				status = false;
			}

			return status;
		}

		/// <summary>
		/// Reads fields in the same order GetPayloadData writes them. With isCopy true the name
		/// payload is still consumed so later offsets stay aligned, but Name keeps its current
		/// value; isCopy is also passed on to each device.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;
			if (payload.Header.PayloadType == 1052)
			{
				try
				{
					if (!sendNotifications) _SendNotification = false;
					uint offset = 0;

					C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy) Name = Encoding.UTF8.GetString(NamePayload.Payload);

					Status = BitConverter.ToUInt32(payload.Payload, (int)offset); offset += 4;
					Count = BitConverter.ToUInt16(payload.Payload, (int)offset); offset += 2;
					AuthenticationPort = BitConverter.ToUInt16(payload.Payload, (int)offset); offset += 2;

					uint deviceCount = BitConverter.ToUInt32(payload.Payload, (int)offset); offset += 4;
					// Every device payload takes at least one byte, so a count larger than the
					// bytes left is rejected before the array is allocated; the exception is
					// caught and the method returns false.
					if (deviceCount > (uint)payload.Payload.Length - offset) throw new ArgumentOutOfRangeException("payload");
					_VTableDeviceCount = deviceCount;
					_VTableDevice = new CVTableDevice[_VTableDeviceCount];
					// Stops at the first device that fails to load and returns false; later slots
					// stay null.
					for (int i = 0; i < _VTableDeviceCount; i++)
					{
						C1Packet.SPayload VTableDevicePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
						VTableDevice[i] = new CVTableDevice();
						if (!VTableDevice[i].SetPayloadData(VTableDevicePayload, isCopy, sendNotifications)) { status = false; break; }
					}

					// After a silent load, notifications are re-enabled and one "VTable" change is
					// raised in place of the per-property events.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("VTable");
					}
				}
				catch
				{
					status = false;
				}
			}
			else
			{
				status = false;
			}
			return status;
		}

		/// <summary>
		/// Adds one element named VTable, or name + "_VTable", to rootNode, with the scalars and
		/// device count as attributes and the devices nested under a VTableDevice child. If a
		/// device fails, false is returned before anything is added to rootNode.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool status = true;

			try
			{
				XElement currentNode = new XElement(name == "" ? "VTable" : name + "_VTable");
				currentNode.SetAttributeValue("XmlArrayIndex", index);
				currentNode.SetAttributeValue("Name", _VTable.Name);
				currentNode.SetAttributeValue("Status", _VTable.Status);
				currentNode.SetAttributeValue("Count", _VTable.Count);
				currentNode.SetAttributeValue("AuthenticationPort", _VTable.AuthenticationPort);
				foreach (XAttribute attribute in _UnknownAttributes) currentNode.SetAttributeValue(attribute.Name, attribute.Value);

				currentNode.SetAttributeValue("_VTableDeviceCount", _VTableDeviceCount);
				XElement VTableDeviceArrayNode = new XElement("VTableDevice");
				for (uint i = 0; i < _VTableDeviceCount; i++)
				{
					status = VTableDevice[i].ToXml(ref VTableDeviceArrayNode, "VTableDevice", i);
					if (!status) return status;
				}
				currentNode.Add(VTableDeviceArrayNode);

				foreach (XElement node in _UnknownNodes) currentNode.Add(node);

				rootNode.Add(currentNode);
			}
			catch
			{
				status = false;
			}
			return status;
		}

		/// <summary>
		/// Attributes are read in document order, and setters such as Count resize the device array
		/// to the count known so far, so the array is sized again when the device element is
		/// reached.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;
			uint index = 0;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications) _SendNotification = false;

			foreach (XAttribute attribute in rootNode.Attributes())
			{
				string ns = attribute.Name.LocalName;
				switch (ns)
				{
					case "Name": if (!isCopy) Name = Convert.ToString(attribute.Value); break;
					case "Status": Status = Convert.ToUInt32(attribute.Value); break;
					case "Count": Count = Convert.ToUInt16(attribute.Value); break;
					case "AuthenticationPort": AuthenticationPort = Convert.ToUInt16(attribute.Value); break;
					case "_VTableDeviceCount": _VTableDeviceCount = Convert.ToUInt32(attribute.Value); break;
					case "XmlArrayIndex": index = Convert.ToUInt32(attribute.Value); break;
					default: _UnknownAttributes.Add(attribute); break;
				}
			}

			foreach (XElement node in rootNode.Nodes())
			{
				string ns = node.Name.LocalName;
				switch (ns)
				{
					case "VTableDevice":
					case "VTableDevice_VTableDevice":
						{
							// A declared count larger than the number of child elements is
							// rejected; the count is reset to the current array length so the two
							// stay consistent, and false is returned.
							if (_VTableDeviceCount > (uint)node.Elements().Count())
							{
								_VTableDeviceCount = (uint)VTableDevice.Length;
								return false;
							}
							if (VTableDevice.Length != _VTableDeviceCount) VTableDevice = new CVTableDevice[_VTableDeviceCount];
							foreach (XElement currNode in node.Nodes())
							{
								string currNs = currNode.Name.LocalName;
								switch (currNs)
								{
									case "VTableDevice":
									case "VTableDevice_VTableDevice":
										// Each device goes to the slot named by its XmlArrayIndex
										// attribute, not by its position; a missing attribute or
										// an index at or past the count throws, and this method
										// does not catch it.
										index = Convert.ToUInt32(currNode.Attributes("XmlArrayIndex").FirstOrDefault().Value); if (VTableDevice[index] == null) VTableDevice[index] = new CVTableDevice();
										status = VTableDevice[index].FromXml(currNode, "", isCopy, sendNotifications);
										if (!status) return status;
										break;
									default: _UnknownNodes.Add(node); break;
								}
							}
						}
						break;
					default: _UnknownNodes.Add(node); break;
				}
			}
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("VTable");
			}
			return status;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises only when a handler is attached and notifications are on.
			if (PropertyChanged != null && _SendNotification == true) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
		}

		/// <summary>
		/// Applies the flag to this table and to each of the first _VTableDeviceCount devices.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			for (uint i = 0; i < _VTableDeviceCount; i++) { _VTableDevice[i].SetSendNotification(send); }
		}

		protected bool IsValidName(string name)
		{
			bool status = true;
			// Accepts any non-null string of up to 256 characters, the empty string included.
			if ((name == null) || (name.Length < 0) || (name.Length > 256))
			{
				status = false;
			}
			return status;
		}

		protected bool IsValidStatus(uint status)
		{
			bool stat = true;
			// For a uint every value passes: the range covers the whole type and % 1 is always 0.
			if ((status < 0) || (status > uint.MaxValue))
			{
				stat = false;
			}
			else if ((status % 1 != 0) && (status != uint.MaxValue))
			{
				stat = false;
			}
			return stat;
		}

		protected bool IsValidCount(ushort count)
		{
			bool stat = true;
			// Accepts 1 through 255; the step test never rejects, because any integer % 1 is 0.
			if ((count < 1) || (count > 255))
			{
				stat = false;
			}
			else if (((count - 1) % 1 != 0) && (count != 255))
			{
				stat = false;
			}
			return stat;
		}

		protected bool IsValidAuthenticationPort(ushort authenticationport)
		{
			bool stat = true;
			// Every ushort passes, for the same reasons as in IsValidStatus.
			if ((authenticationport < 0) || (authenticationport > 65535))
			{
				stat = false;
			}
			else if ((authenticationport % 1 != 0) && (authenticationport != 65535))
			{
				stat = false;
			}
			return stat;
		}

		/// <summary>
		/// Array.Resize keeps existing devices up to the new length and drops any beyond it; only
		/// null slots get new devices.
		/// </summary>
		private void SetVTableDeviceArray() { Array.Resize(ref _VTableDevice, (int)_VTableDeviceCount); for (uint i = 0; i < _VTableDeviceCount; i++) if (_VTableDevice[i] == null) _VTableDevice[i] = new CVTableDevice(); }
		/// <summary>
		/// Compares lengths first, then pairs devices by index, stopping at the first mismatch.
		/// </summary>
		public bool VTableDeviceEquals(CVTableDevice[] other) { bool equal = true; if (_VTableDevice.Length != other.Length) return false; for (int i = 0; i < other.Length; i++) { equal = _VTableDevice[i].Equals(other[i]); if (!equal) break; } return equal; }
	}
}
