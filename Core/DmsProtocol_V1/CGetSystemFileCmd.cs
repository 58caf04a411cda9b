/*
 * Carries a system file request and the device's reply: a name, a success flag, a file name, a
 * message, an FTP switch and the file bytes with their length. FileContents, Version and an
 * optional XElement live outside the packet. GetPacketData writes the packet fields in a fixed
 * order of nested string payloads, bools, a uint and a binary payload, and SetPacketData reads
 * them back in that order. ToXml and FromXml store the same fields as attributes, with the bytes
 * as base64. Each setter checks its value with an IsValid method, and IsValidSystemFile measures
 * the array against SystemFileLength, so the length must be set before the bytes.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
	/// <summary>
	/// CGetSystemFileCmd
	/// </summary>
	public class CGetSystemFileCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		#region Data Member Declarations
		/// <summary>
		/// The strings, array and element in this struct are references, so GetPacketData
		/// serializes each field by hand rather than copying the struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SGetSystemFileCmd
		{
			public string Name; 
			public bool SuccessStatus; 
			public string BinaryFilename; 
			public string Message; 
			public bool UseFTP; 
			public uint SystemFileLength; 
			/// <summary>
			/// The SystemFile setter accepts a new array only if it is no longer than
			/// SystemFileLength.
			/// </summary>
			public byte[] SystemFile; 
			/// <summary>
			/// Never sent in packets; ToXml writes it inside an XSystemFile wrapper element when it
			/// is set.
			/// </summary>
			public XElement XSystemFile; 
		}
		private SGetSystemFileCmd _GetSystemFileCmd;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion // Data Member Declarations

		// class construction and destruction

		#region Construction
		public CGetSystemFileCmd() 
		{
			// The fields are set directly so the struct starts with non-null strings and an empty
			// array; SetDefaultValues then assigns them again through the setters.
			_GetSystemFileCmd.Name	= String.Empty;
			_GetSystemFileCmd.BinaryFilename	= String.Empty;
			_GetSystemFileCmd.Message	= String.Empty;
			_GetSystemFileCmd.SystemFileLength	= 0;
			_GetSystemFileCmd.SystemFile = new byte[_GetSystemFileCmd.SystemFileLength];

			SetDefaultValues();
		}

		public CGetSystemFileCmd(CGetSystemFileCmd getsystemfilecmd) : this()
		{
			SetValues(getsystemfilecmd);
		}

		public CGetSystemFileCmd(C1Packet.SPacket packet) : this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// Parses a whole packet from the raw bytes, starting at offset 0, and then decodes it; the
		/// bool returned by SetPacketData is discarded.
		/// </summary>
		public CGetSystemFileCmd(byte[] data) : this()
		{
			uint index = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
			SetPacketData(packet);
		}
		#endregion // Construction

		#region Destruction
		~CGetSystemFileCmd()
		{
		}
		#endregion Destruction

		// Public Properties

		#region Validated Properties
		public string Name
		{
			get { return _GetSystemFileCmd.Name; }
			// An invalid value, such as null or a string of more than 256 characters, is dropped
			// silently, yet PropertyChanged is still raised.
			set { if (value != _GetSystemFileCmd.Name)
				      if (IsValidName(value))
					_GetSystemFileCmd.Name = value;
			    if (_SendNotification) OnPropertyChanged("Name");
			}
		}
		public bool SuccessStatus
		{
			get { return _GetSystemFileCmd.SuccessStatus; }
			set { if (value != _GetSystemFileCmd.SuccessStatus)
				      if (IsValidSuccessStatus(value))
					_GetSystemFileCmd.SuccessStatus = value;
			    if (_SendNotification) OnPropertyChanged("SuccessStatus");
			}
		}
		public string BinaryFilename
		{
			get { return _GetSystemFileCmd.BinaryFilename; }
			set { if (value != _GetSystemFileCmd.BinaryFilename)
				      if (IsValidBinaryFilename(value))
					_GetSystemFileCmd.BinaryFilename = value;
			    if (_SendNotification) OnPropertyChanged("BinaryFilename");
			}
		}
		public string Message
		{
			get { return _GetSystemFileCmd.Message; }
			set { if (value != _GetSystemFileCmd.Message)
				      if (IsValidMessage(value))
					_GetSystemFileCmd.Message = value;
			    if (_SendNotification) OnPropertyChanged("Message");
			}
		}
		public bool UseFTP
		{
			get { return _GetSystemFileCmd.UseFTP; }
			set { if (value != _GetSystemFileCmd.UseFTP)
				      if (IsValidUseFTP(value))
					_GetSystemFileCmd.UseFTP = value;
			    if (_SendNotification) OnPropertyChanged("UseFTP");
			}
		}
		public uint SystemFileLength
		{
			get { return _GetSystemFileCmd.SystemFileLength; }
			set { if (value != _GetSystemFileCmd.SystemFileLength)
				      if (IsValidSystemFileLength(value))
					_GetSystemFileCmd.SystemFileLength = value;
			    if (_SendNotification) OnPropertyChanged("SystemFileLength");
			}
		}
		public byte[] SystemFile
		{
			get { return _GetSystemFileCmd.SystemFile; }
			// Compares array references, not contents. IsValidSystemFile rejects an array longer
			// than the current SystemFileLength: with a length of 0, a 3-byte array is dropped, so
			// callers set the length first.
			set { if (value != _GetSystemFileCmd.SystemFile)
				      if (IsValidSystemFile(value))
					_GetSystemFileCmd.SystemFile = value;
			    if (_SendNotification) OnPropertyChanged("SystemFile");
			}
		}
		/// <summary>The file's bytes under the name the device handlers use (SystemFile).</summary>
		public byte[] BinaryBlobData
		{
			get { return SystemFile; }
			// Sets the length before the bytes so that the SystemFile setter accepts them; null
			// becomes an empty array.
			set { SystemFileLength = (uint)(value ?? new byte[0]).Length; SystemFile = value ?? new byte[0]; }
		}
		public uint BinaryBlobDataLength
		{
			get { return SystemFileLength; }
			// Changes only the stored length and leaves SystemFile as it is.
			set { SystemFileLength = value; }
		}
		/// <summary>The file's text, for a text file; empty for a binary one.</summary>
		public string FileContents
		{
			get { return _FileContents; }
			// Null is stored as an empty string; there is no validation method for this property.
			set { _FileContents = value ?? string.Empty; if (_SendNotification) OnPropertyChanged("FileContents"); }
		}
		private string _FileContents = string.Empty;
		/// <summary>The project format the file is in ("8" for a V8 stack's project).</summary>
		public string Version
		{
			get { return _Version; }
			// Kept only in memory and copied by SetValues; neither the packet nor the XML carries
			// it.
			set { _Version = value ?? string.Empty; if (_SendNotification) OnPropertyChanged("Version"); }
		}
		private string _Version = string.Empty;
		public XElement XSystemFile
		{
			get { return _GetSystemFileCmd.XSystemFile; }
			// There is no validation here, and the notification uses the name SystemFile rather
			// than XSystemFile.
			set { _GetSystemFileCmd.XSystemFile = value;
			    if (_SendNotification) OnPropertyChanged("SystemFile");
			}
		}
		#endregion // Validated Properties

		#region Default Values
		public virtual void SetDefaultValues()
		{
			Name	= "";
			SuccessStatus	= false;
			BinaryFilename	= "";
			Message	= "";
			UseFTP	= false;
			// The length goes to 0 before the empty array is assigned, which IsValidSystemFile
			// accepts because 0 is not greater than 0.
			SystemFileLength	= 0;
			SystemFile = new byte[0];
		}

		#endregion

		#region Set Values
		public void SetValues(CGetSystemFileCmd getsystemfilecmd)
		{
			Name	= getsystemfilecmd.Name;
			SuccessStatus	= getsystemfilecmd.SuccessStatus;
			BinaryFilename	= getsystemfilecmd.BinaryFilename;
			Message	= getsystemfilecmd.Message;
			FileContents	= getsystemfilecmd.FileContents;
			Version	= getsystemfilecmd.Version;
			UseFTP	= getsystemfilecmd.UseFTP;
			SystemFileLength	= getsystemfilecmd.SystemFileLength;
			// Writes the field directly, skipping the setter's length check, and copies the source
			// bytes into a new array so the two objects do not share it; XSystemFile is not
			// copied.
			_GetSystemFileCmd.SystemFile = new byte[getsystemfilecmd.SystemFile.Length];
			getsystemfilecmd.SystemFile.CopyTo(this.SystemFile,0);
		}

		#endregion

		#region Equals
		public override bool Equals(object other)
		{
			// The SystemFile bytes, FileContents, Version and XSystemFile are left out, so two
			// commands with different bytes of the same length compare equal.
			bool result = 
				(other is CGetSystemFileCmd) 
				&& _GetSystemFileCmd.Name == ((CGetSystemFileCmd)other)._GetSystemFileCmd.Name
				&& _GetSystemFileCmd.SuccessStatus == ((CGetSystemFileCmd)other)._GetSystemFileCmd.SuccessStatus
				&& _GetSystemFileCmd.BinaryFilename == ((CGetSystemFileCmd)other)._GetSystemFileCmd.BinaryFilename
				&& _GetSystemFileCmd.Message == ((CGetSystemFileCmd)other)._GetSystemFileCmd.Message
				&& _GetSystemFileCmd.UseFTP == ((CGetSystemFileCmd)other)._GetSystemFileCmd.UseFTP
				&& _GetSystemFileCmd.SystemFileLength == ((CGetSystemFileCmd)other)._GetSystemFileCmd.SystemFileLength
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
		#region ToString
		public override string ToString()
		{
			// Falls back to the default object text, the type name, when Name is empty.
			string s = Name;
			if (s == String.Empty)
				s = base.ToString();
			return s;
		}
		#endregion // ToString

		// Methods from IRCommand

		#region IsValid
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as one passes, and
			// IsValidSuccessStatus always returns true.
			return(
				IsValidName(_GetSystemFileCmd.Name)
				||
				IsValidSuccessStatus(_GetSystemFileCmd.SuccessStatus)
				||
				IsValidBinaryFilename(_GetSystemFileCmd.BinaryFilename)
				||
				IsValidMessage(_GetSystemFileCmd.Message)
				||
				IsValidUseFTP(_GetSystemFileCmd.UseFTP)
				||
				IsValidSystemFileLength(_GetSystemFileCmd.SystemFileLength)
				||
				IsValidSystemFile(_GetSystemFileCmd.SystemFile)
				);
		}
		#endregion

		#region Get PayloadType
		public Constants.EPayloadType PayloadType
		{
			get { return Constants.EPayloadType.GetSystemFile; }
		}
		#endregion

		#region Get Packet Data
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet,(byte)Constants.EPayloadType.GetSystemFile,10);

			// Each string goes into its own nested payload whose header carries its length, which
			// is how SetPacketData finds where the next field starts.
			C1Packet.SPayload cStringPayload0 = C1Packet.CreateStringPayload(_GetSystemFileCmd.Name,0);
			C1Packet.SPayload cStringPayload1 = C1Packet.CreateStringPayload(_GetSystemFileCmd.BinaryFilename,0);
			C1Packet.SPayload cStringPayload2 = C1Packet.CreateStringPayload(_GetSystemFileCmd.Message,0);
			C1Packet.SPayload cBinaryPayload3;
			// The file bytes go into a nested binary payload typed with the GetSystemFileCmd data
			// type, and its length is calculated after the bytes are attached.
			C1Packet.InitPayload(out cBinaryPayload3, (ushort)Constants.EDataType.GetSystemFileCmd, 1);
			cBinaryPayload3.Payload = _GetSystemFileCmd.SystemFile;
			C1Packet.CalculatePayloadLength(ref cBinaryPayload3);

			uint index = 0;
			// The fixed fields add 6 bytes: two 1-byte bools and a 4-byte uint. With string
			// payloads of 12, 20 and 8 bytes and a 100-byte binary payload, the total is 146.
			uint payloadLength = cStringPayload0.Header.PayloadLength + sizeof(bool) 
			+ cStringPayload1.Header.PayloadLength + cStringPayload2.Header.PayloadLength + sizeof(bool)
				+ sizeof(uint) + cBinaryPayload3.Header.PayloadLength;
			packet.Payload.Payload = new byte[payloadLength];

			// Wire order is Name, SuccessStatus, BinaryFilename, Message, UseFTP,
			// SystemFileLength, then the file bytes; SetPacketData must read them in exactly this
			// order.
			C1Packet.PayloadToByteArray(cStringPayload0).CopyTo(packet.Payload.Payload,index);
			index += cStringPayload0.Header.PayloadLength;
			System.BitConverter.GetBytes(_GetSystemFileCmd.SuccessStatus).CopyTo(packet.Payload.Payload,index);
			index += sizeof(bool);
			C1Packet.PayloadToByteArray(cStringPayload1).CopyTo(packet.Payload.Payload,index);
			index += cStringPayload1.Header.PayloadLength;
			C1Packet.PayloadToByteArray(cStringPayload2).CopyTo(packet.Payload.Payload,index);
			index += cStringPayload2.Header.PayloadLength;
			System.BitConverter.GetBytes(_GetSystemFileCmd.UseFTP).CopyTo(packet.Payload.Payload,index);
			index += sizeof(bool);
			System.BitConverter.GetBytes(_GetSystemFileCmd.SystemFileLength).CopyTo(packet.Payload.Payload,index);
			index += sizeof(uint);
			C1Packet.PayloadToByteArray(cBinaryPayload3).CopyTo(packet.Payload.Payload,index);
			index += cBinaryPayload3.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}
		#endregion // Get Packet Data

		#region Set Packet Data
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;

			if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.GetSystemFile)
			{
				try
				{
					uint index = 0;
					// ByteArrayToPayload moves index past each nested payload, while the
					// fixed-size fields advance index by hand.
					C1Packet.SPayload cStringPayload0 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Name = System.Text.Encoding.UTF8.GetString(cStringPayload0.Payload);
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload,(int)index);
					index += sizeof(bool);
					C1Packet.SPayload cStringPayload1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					BinaryFilename = System.Text.Encoding.UTF8.GetString(cStringPayload1.Payload);
					C1Packet.SPayload cStringPayload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Message = System.Text.Encoding.UTF8.GetString(cStringPayload2.Payload);
					UseFTP = BitConverter.ToBoolean(packet.Payload.Payload,(int)index);
					index += sizeof(bool);
					// The transmitted length is read to keep index aligned, then replaced below by
					// the actual byte count.
					SystemFileLength = BitConverter.ToUInt32(packet.Payload.Payload,(int)index);
					index += sizeof(uint);
					C1Packet.SPayload cBinaryPayload3 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					// Setting the length from the received array just before assigning it keeps
					// IsValidSystemFile from rejecting the bytes.
					SystemFileLength = (uint)cBinaryPayload3.Payload.Length;
					SystemFile = cBinaryPayload3.Payload;
				}
				catch(Exception ex)
				{
					// A truncated or malformed buffer throws during decoding and ends here; fields
					// decoded before the failure keep their new values.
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
				XElement topNode = new XElement((name == "") ? "GetSystemFileCmd" : name + "_"  + "GetSystemFileCmd");
				topNode.SetAttributeValue("XmlArrayIndex", index);
				topNode.SetAttributeValue("Name",_GetSystemFileCmd.Name);
				topNode.SetAttributeValue("SuccessStatus",_GetSystemFileCmd.SuccessStatus);
				topNode.SetAttributeValue("BinaryFilename",_GetSystemFileCmd.BinaryFilename);
				topNode.SetAttributeValue("Message",_GetSystemFileCmd.Message);
				topNode.SetAttributeValue("UseFTP",_GetSystemFileCmd.UseFTP);
				topNode.SetAttributeValue("SystemFileLength",_GetSystemFileCmd.SystemFileLength);
				// The bytes are stored as base64 text in an attribute; Version is not written.
				topNode.SetAttributeValue("SystemFile", Convert.ToBase64String(_GetSystemFileCmd.SystemFile));
				topNode.SetAttributeValue("FileContents", _FileContents);
				// Written only when set, inside an XSystemFile wrapper. FromXml puts that wrapper
				// among the unknown nodes rather than back into XSystemFile.
				if (_GetSystemFileCmd.XSystemFile != null)
				{
					XElement tempNode = new XElement("XSystemFile");
					tempNode.Add(_GetSystemFileCmd.XSystemFile);
					topNode.Add(tempNode);
				}
				foreach (var unknownAttribute in _UnknownAttributes)
				{
					// Attributes left unrecognised by the last FromXml are written back after the
					// known ones.
					topNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
				}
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
			string value;

			// The unknown lists are reset so that ToXml later re-emits only what this node
			// carried.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// Suppress PropertyChanged notifications until we're done
			if(!sendNotifications) _SendNotification = false;
			// Process Attributes
			foreach (var attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "Name":
						Name = Convert.ToString(attribute.Value);
						break;
					case "SuccessStatus":
						SuccessStatus = Convert.ToBoolean(attribute.Value);
						break;
					case "BinaryFilename":
						BinaryFilename = Convert.ToString(attribute.Value);
						break;
					case "Message":
						Message = Convert.ToString(attribute.Value);
						break;
					case "UseFTP":
						UseFTP = Convert.ToBoolean(attribute.Value);
						break;
					case "SystemFileLength":
						// If this attribute comes after SystemFile, it replaces the length taken
						// from the decoded bytes; ToXml writes it before SystemFile.
						SystemFileLength = Convert.ToUInt32(attribute.Value);
						break;
					case "SystemFile":
						value = attribute.Value;
						// The length is set from the decoded bytes before they are assigned, so
						// IsValidSystemFile accepts the array.
						byte[] systemfile = Convert.FromBase64String(value);
						SystemFileLength = (uint)systemfile.Length;
						SystemFile = systemfile;
						break;
					case "FileContents":
						FileContents = attribute.Value;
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
			foreach (XElement element in rootNode.Elements())
			{
				switch (element.Name.LocalName)
				{
					default:
						_UnknownNodes.Add(element);
						break;
				}
			}
			// Restore PropertyChanged notifications
			if (!sendNotifications)
			{
				// One notification named GetSystemFileCmd stands in for the ones suppressed during
				// loading.
				_SendNotification = true;
				OnPropertyChanged("GetSystemFileCmd");
			}
			return success;
		}
		#endregion // Set Values from XML

		#region Methods to Check Valid Values
		protected bool IsValidName(string name)
		{
			bool valid = true;
			// Rejects null and anything over 256 characters; an empty string is accepted.
			// BinaryFilename and Message use the same rule.
			if (name == null || name.Length < 0 || name.Length > 256)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return true;
		}
		protected bool IsValidBinaryFilename(string binaryfilename)
		{
			bool valid = true;
			if (binaryfilename == null || binaryfilename.Length < 0 || binaryfilename.Length > 256)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidMessage(string message)
		{
			bool valid = true;
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidUseFTP(bool useftp)
		{
			return true;
		}
		protected bool IsValidSystemFileLength(uint systemfilelength)
		{
			bool valid = true;
			// Every uint value passes both checks.
			if (systemfilelength < 0 || systemfilelength > 4294967295)
			{
				valid = false;
			}
			else if ((systemfilelength % 1) != 0 && systemfilelength != 4294967295)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidSystemFile(byte[] systemfile)
		{
			bool valid = true;
			// The array may be shorter than SystemFileLength or equal to it, but not longer.
			if (systemfile.Length > _GetSystemFileCmd.SystemFileLength || systemfile.Length > 4294967295)
			{
				valid = false;
			}
			return valid;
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
