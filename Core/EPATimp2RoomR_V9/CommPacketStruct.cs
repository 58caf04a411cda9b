using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;

using C1Logger;
using PelreTix;
using static PelreTix.Constants;

namespace EPATimp2RoomR_V9
{
	/// <summary>
	/// The makeup of this structure is intended to using one Packet to Rule them all!
	/// </summary>
	public class CommPacketStruct
    {
		/// <summary>
		/// These are the widths in bytes of each header field, in wire order. Only the start and
		/// end of frame are single raw bytes; the other numeric fields are read as decimal text of
		/// this many characters.
		/// </summary>
		private readonly uint _StartOfFrameBytesPerField = 1;
		private readonly uint _ProductIDBytesPerField = 4;
		private readonly uint _RevisionBytesPerField = 4;
		private readonly uint _FrameLengthBytesPerField = 5;
		private readonly uint _SourceAddresssBytesPerField = 16;
		private readonly uint _DestinationAddressBytesPerField = 16;
		private readonly uint _CommandTypeBytesPerField = 4;
		private readonly uint _PacketTypeBytesPerField = 4;
		private readonly uint _StatusBytesPerField = 2;
		private readonly uint _ResponseBytesPerField = 2;
		private readonly uint _CommandFormatBytesPerField = 1;
		private readonly uint _SerialCommandIdBytesPerField = 4;
		private readonly uint _AuthenticationBytesPerField = 4;
		private readonly uint _PayloadLengthBytesPerField = 5;
		private readonly uint _EndOfFrameBytesPerField = 1;

		private readonly uint _TimpProductID = 100;

		private readonly string _NL = Environment.NewLine;

		private readonly Logger _Logger = Logger.Log;

		private uint _StartOfFrame;
		private uint _ProductID;
		private string _SourceAddresss;
		private string _DestinationAddress;
		private uint _CommandFormat;
		private uint _SerialCommandId;
		private uint _Authentication;
		private uint _EndOfFrame;
		private uint _MinimumPacketLength;

		#region Properties

		/// <summary>
		/// Property to get Packet Exchange Interface Revision
		/// </summary>
		public uint Revision { get; set; }

		/// <summary>
		/// Property to get Packet total length in bytes
		/// </summary>
		public uint FrameLength { get; set; }

		/// <summary>
		/// Property to get command type (see CommandType)
		/// </summary>
		public uint CommandType { get; set; }

		/// <summary>
		/// Property to get packet type (see PacketType)
		/// </summary>
		public uint PacketType { get; set; }

		/// <summary>
		/// Property to get status from DSP when packet returns
		/// </summary>
		public uint Status { get; set; }

		/// <summary>
		/// Property to get response type
		/// </summary>
		public uint Response { get; set; }

		/// <summary>
		/// Property to get payload data
		/// </summary>
		public string PayloadData { get; set; }

		/// <summary>
		/// This is set only when a FILETX packet is parsed; otherwise it keeps its previous value,
		/// which is null on a new instance.
		/// </summary>
		public byte[] BinaryPayloadData { get; set; }

		///<summary>
		/// Property to get kernel
		///</summary>
		internal DmsProtocol_V1.CKernel Kernel { get; set; }

		/// <summary>
		/// Property to hold virutal Table
		/// </summary>
		public DmsProtocol_V1.CVTable VTable { get; set; }

		/// <summary>
		/// Last error for HandlePacket returning false.
		/// </summary>
		public EErrorCodes LastError { get; private set; }

		/// <summary>
		/// Minimum packet length in bytes
		/// </summary>
		public uint MinimumPacketLength { get { return _MinimumPacketLength; } }

		#endregion

		#region Structures/Enumerations

		enum ECrosspointType : byte
		{
			None = 0x0,
			Crosspoint = 0x1,
			Gated = 0x3,
			NonGated = 0x4,
			PreAEC = 0x5,
			Clear = 0x6
		}


		/// <summary>
		/// None after success; otherwise names the framing check that failed in SetDataFromStream
		/// or GetTopPacketHeader.
		/// </summary>
		public enum EErrorCodes
		{
			None = 0,
			ArrayTooSmall,
			InvalidStartByte,
			InvalidLastByte
		};

		enum EFileType : byte
		{
			App = 1,
			Config = 2,
			Syslog = 3,
			Live = 4,
			Kernel = 5,
			Software_Config = 6,
			MDO = 7,
			TFTP = 8,
			VBox = 9,
			Labels = 10,
			BFM = 11,
			EXP_D20Mic = 12,
			EXP_USB = 13,
			EXP_GPIO = 14,
			VCERT = 15,
			CTBFM = 16,
			CTBFMD = 17,
			EXP_BT = 18,
			CTHBFM = 19
		}

		enum ERoomOption : byte
		{
			Divider_GPIO_Override = 1,
			Divider_State,
			Divider_And_GPIO,
			GPIO_And_Divider,
			Add_Preset,
			Delete_Preset,
			Select_Preset,
			Preset_By_Number,
			Partition_Change,
			Partition_Change_By_Number
		}

		enum EVersionDeviceType : byte
		{
			Firmware = 1,
			CSV = 2,
			Kernel = 3,
			UBoot = 4,
			FPGA = 5,
			DSP = 6,
			Dante = 7,
			VoIP = 8,
			BFM = 9,
			SFB = 10,
			EXP_D20Mic = 11,
			EXP_USB = 12,
			EXP_GPIO = 13,
			CTBFM = 14,
			CTBFMD = 15,
			EXP_BT = 16,
			CTHBFM = 17
		}

		#endregion /// Structures

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CommPacketStruct()
        {
            SetDefaults();
        }

		/// <summary>
		/// Constructor that takes an existing kernel
		/// </summary>
		/// <param name="kernel"></param>
		public CommPacketStruct(DmsProtocol_V1.CKernel kernel) : this()
        {
            Kernel = kernel;
        }

		/// <summary>
		/// Constructor that takes an existing Packet
		/// </summary>
		/// <param name="other">Existing packet</param>
		public CommPacketStruct(CommPacketStruct other) : this()
        {
            // Copying goes through a serialise-and-parse round trip, so only fields carried in the
            // wire format come across. Kernel and VTable are not copied, and BinaryPayloadData is
            // rebuilt only for FILETX packets. GetDataStream also recalculates FrameLength on the
            // source packet.
            SetDataFromStream(other.GetDataStream());
        }

		/// <summary>
		/// Constructor that takes a byte array to parse
		/// </summary>
		/// <param name="array">byte array to parse</param>
		public CommPacketStruct(Byte[] array) : this()
        {
            // A malformed array does not throw here; check LastError. If the header passes but the
            // end byte does not, the header fields come from the array while the rest keep their
            // defaults.
            SetDataFromStream(array);
        }

		#endregion /// Constructors

		#region IDisposable Support

		~CommPacketStruct()
		{
			this.Dispose(false);
		}

		private bool disposedValue = false;

		/// <summary>
		/// No resources are held; the flag only records that disposal ran.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposedValue)
			{
				this.disposedValue = true;
			}
		}

		public void Dispose()
		{
			// Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		/// <summary>
		/// Copies the artifact from the array into a byte array.  Takes into account proper offset
		/// needed for the given element of data.
		/// </summary>
		/// <param name="destination">Destination byte array</param>
		/// <param name="index">Index into destination byte array</param>
		/// <param name="val">Value to put into the above byte array</param>
		/// <param name="bytesPerField">number of bytes to put into the above byte array</param>
		private void CopyToArray(ref byte[] destination, ref int index, UInt32 val, UInt32 bytesPerField, bool keepBinary = false)
		{
			// Only a one-byte field is written as a raw byte; wider fields fall back to the text
			// form even when keepBinary is set.
			if (keepBinary)
			{
				if (bytesPerField == 1)
				{
					destination[index++] = (byte)val;
				}

				else
				{
					this.CopyToArray(ref destination, ref index, val, bytesPerField, false);
				}
			}

			else
			{
				// Only convert the number asked for.
				char[] cAry = C1Packet.ConvertNumberToString(val,
															bytesPerField,
															val.ToString().Length).ToCharArray();

				this.CopyToArray(ref destination, ref index, cAry);
			}
		}

		/// <summary>
		/// Copies the artifact from the array into a byte array.  Takes into account proper offset
		/// needed for the given element of data.
		/// </summary>
		/// <param name="destination">Destination byte array</param>
		/// <param name="index">Index into destination byte array</param>
		/// <param name="val">Value to put into the above byte array</param>
		private void CopyToArray(ref byte[] destination, ref int index, String val)
		{
			char[] cAry = val.ToCharArray();
			this.CopyToArray(ref destination, ref index, cAry);
		}

		/// <summary>
		/// Simple char[] version
		/// </summary>
		/// <param name="destination"></param>
		/// <param name="index"></param>
		/// <param name="cAry"></param>
		private void CopyToArray(ref byte[] destination, ref int index, char[] cAry)
		{
			for (int i = 0; i < cAry.Length; ++i)
			{
				// The cast keeps only the low 8 bits of each char, so text outside the single-byte
				// range does not survive the round trip.
				destination[index++] = (byte)cAry[i];
			}
		}

		/// <summary>
		/// Calculates length of packet by adding bytes for payload
		/// </summary>
		/// <returns>number of bytes</returns>
		private UInt32 CalculatePacketLength()
		{
			// Each payload char becomes one byte on the wire, so the character count equals the
			// byte count. Example: a 10-character payload gives 73 + 10 = 83.
			return MinimumPacketLength + (uint)this.PayloadData.Length;
		}

		/// <summary>
		/// Converts packet type to meaningful string.  For logging purposes only.
		/// </summary>
		/// <returns></returns>
		private string ConvertPacketType()
		{
			string retVal;
			switch (this.PacketType)
			{
				case (uint)PelreTix.Constants.EPacketType.PtWrite:
					retVal = "Write";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtRead:
					retVal = "Read";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtRequest:
					retVal = "Request";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtResponse:
					retVal = "Response";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtNotification:
					retVal = "Notification";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtEnable:
					retVal = "Enable";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtVerboseLevel:
					retVal = "Verbose Level";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtInternal:
					retVal = "Internal";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtRelative:
					retVal = "Relative";
					break;
				case (uint)PelreTix.Constants.EPacketType.PtPercent:
					retVal = "Percent";
					break;
				default:
					retVal = string.Format("Unknown ({0})", this.PacketType);
					break;
			}

			return retVal;
		}

		/// <summary>
		/// Converts response to meaningful string.  For logging purposes only
		/// </summary>
		/// <returns></returns>
		private string ConvertResponse()
		{
			return Response.ToString(new CultureInfo("en-US"));
		}

		/// <summary>
		/// Converts the status from packet to a meaningful string for logging.
		/// </summary>
		/// <returns></returns>
		private string ConvertStatus()
		{
			string retVal;

			switch (Status)
			{
				case (int)PelreTix.Constants.EStatus.StatusSuccess:
					retVal = "Success";
					break;

				case (int)PelreTix.Constants.EStatus.StatusFailure:
					retVal = "Failure";
					break;

				default:
					retVal = Status.ToString(new CultureInfo("en-US"));
					break;
			}

			return retVal;
		}

		/// <summary>
		/// Copies artifact from array of bytes.  Takes into account where in the array we need
		/// to grab the data, and how many bytes.  Also variable in the index so that we are set
		/// up properly for the next artifact to grab.  Actually performs sanity check with a Try/Catch.
		/// </summary>
		/// <param name="destination">Where to copy the random artifact from</param>
		/// <param name="index">Index into destination where the artifact is</param>
		/// <param name="bytesPerField">Number of bytes to pull out of array for this artifact.</param>
		/// <param name="keepBinary">flag to determine if we are a binary byte array for the return value.</param>
		/// <returns>The artifact from the packet.</returns>
		private UInt32 CopyFromArray(ref byte[] destination, ref int index, UInt32 bytesPerField, bool keepBinary = false)
		{
			UInt32 val = 0;
			string strVal;
			// This mirrors the writer: keepBinary reads a raw byte only for one-byte fields, and
			// wider fields are parsed as decimal text either way. Text that does not parse,
			// including an empty read past the end of the array, is logged and yields 0, so a
			// corrupt field reads as 0 rather than throwing.
			if (keepBinary)
			{
				if (bytesPerField == 1)
				{
					val = destination[index++];
				}
				else
				{
					strVal = ReadFieldChars(destination, index, bytesPerField);
					index += (int)bytesPerField;
					try
					{
						val = Convert.ToUInt32(strVal, 10);
					}
					catch (Exception ex)
					{
						_Logger.Debug(ex.Message);
					}
				}
			}
			else
			{
				strVal = ReadFieldChars(destination, index, bytesPerField);
				index += (int)bytesPerField;
				try
				{
					val = Convert.ToUInt32(strVal, 10);
				}
				catch (Exception ex)
				{
					_Logger.Debug(ex.Message);
				}
			}
			
			return val;
		}

		/// <summary>
		/// Copies artifact from array of bytes.  Takes into account where in the array we need
		/// to grab the data, and how many bytes.  Also variable in the index so that we are set
		/// up properly for the next artifact to grab.
		/// </summary>
		/// <param name="destination">Where to copy the random artifact from</param>
		/// <param name="index">Index into destination where the artifact is</param>
		/// <param name="length">Number of bytes to pull out of array to make string</param>
		private static string ReadFieldChars(byte[] source, int index, UInt32 bytesPerField)
		{
			// Start and count are clamped to the array, so a read past the end returns a shorter
			// or empty string instead of throwing.
			int start = Math.Max(0, Math.Min(index, source.Length));
			int count = (int)Math.Min(bytesPerField, (uint)(source.Length - start));
			return new String(Encoding.UTF8.GetChars(source, start, count));
		}

		private String CopyFromArray(ref byte[] destination, ref int index, int length)
		{
			string val = string.Empty;
			// This stops at the end of the array, so a short stream yields a shorter string. Each
			// byte maps to the char with the same code, the inverse of the writer's cast.
			for (int i = 0; i < length && index < destination.Length; ++i)
			{
				val += ((char)destination[index++]).ToString();
			}

			return val;
		}

		private string HandleFileTxCmd(ref byte[] destination, ref int index, int length)
		{
			String val = String.Empty;
			_Logger.Debug("Putting together payload of the " + "FILETX" + " command");

			// The four-digit length prefix is read as a number and then the index is stepped back,
			// so the same four characters are copied again into the result. PayloadData therefore
			// keeps every length prefix, which is the layout OutputFILETXCmd walks when dumping.
			// Segments are sized by these embedded prefixes, not by the payload length field. A
			// prefix that does not parse reads as 0, and its segment is empty.
			int fileLength = (int)CopyFromArray(ref destination, ref index, 4, false);
			index -= 4;
			val =               CopyFromArray(ref destination, ref index, 4); // FileName Length
			val += CopyFromArray(ref destination, ref index, fileLength);     // FileName
			val += CopyFromArray(ref destination, ref index, 2);              // File Type
			val += CopyFromArray(ref destination, ref index, 5);              // Max Sequence Number
			val += CopyFromArray(ref destination, ref index, 5);              // Seq Number

			fileLength = (int)CopyFromArray(ref destination, ref index, 4, false);
			index -= 4;
			val += CopyFromArray(ref destination, ref index, 4); // Md5Sum Length
			val += CopyFromArray(ref destination, ref index, fileLength); // Md5Sum

			fileLength = (int)CopyFromArray(ref destination, ref index, 4, false);
			index -= 4;
			val += CopyFromArray(ref destination, ref index, 4); // Filize Size Length
			val += CopyFromArray(ref destination, ref index, fileLength); // FileSize

			fileLength = (int)CopyFromArray(ref destination, ref index, 4, false);
			index -= 4;
			val += CopyFromArray(ref destination, ref index, 4); // File Value Length
			val += CopyFromArray(ref destination, ref index, fileLength); // FileValue

			fileLength = (int)CopyFromArray(ref destination, ref index, 4, false);
			index -= 4;
			val += CopyFromArray(ref destination, ref index, 4); // File Data Length

			// Binary Data
			int available = Math.Max(0, destination.Length - index);
			// The binary copy is clamped to the bytes left in the stream, so a declared data
			// length larger than what arrived gives a shorter array instead of an exception.
			// Example: a declared length of 500 with 120 bytes remaining gives 120 bytes.
			BinaryPayloadData = new byte[Math.Max(0, Math.Min(fileLength, available))];

			if (BinaryPayloadData.Length > 0)
			{
				Array.Copy(destination, index, BinaryPayloadData, 0, BinaryPayloadData.Length);
			}

			// The same bytes are also appended to the text as one char per byte, so PayloadData
			// keeps the whole segment and the offsets of the segments after it stay valid.
			val += CopyFromArray(ref destination, ref index, fileLength); // File Data

			fileLength = (int)CopyFromArray(ref destination, ref index, 4, false);
			index -= 4;
			val += CopyFromArray(ref destination, ref index, 4); // File Version Length
			val += CopyFromArray(ref destination, ref index, fileLength); // File Version

			return (val);
		}


		/// <summary>
		/// Sets instance data to some defaults in case we cannot even create a 
		/// Packet from an array of bytes.
		/// </summary>
		private void SetDefaults()
		{
			// This is the sum of all fixed field widths, 1+4+4+5+16+16+4+4+2+2+1+4+4+5+1 = 73
			// bytes, the size of a frame with an empty payload. Changing any width moves the
			// offsets for both the writer and the parser.
			_MinimumPacketLength = _StartOfFrameBytesPerField + _ProductIDBytesPerField + _FrameLengthBytesPerField +
									_RevisionBytesPerField + _SourceAddresssBytesPerField + _DestinationAddressBytesPerField +
									_CommandTypeBytesPerField + _PacketTypeBytesPerField + _StatusBytesPerField +
									_ResponseBytesPerField + _CommandFormatBytesPerField + _SerialCommandIdBytesPerField +
									_AuthenticationBytesPerField + _PayloadLengthBytesPerField + _EndOfFrameBytesPerField;

			// The start byte 1 and end byte 2 are the frame delimiters the parser checks. They are
			// written raw, not as digits.
			_StartOfFrame = 1;
			_ProductID = _TimpProductID;
			Revision = 9;
			FrameLength = _MinimumPacketLength;
			_SourceAddresss = C1Packet.ConvertNumberToString(0, _SourceAddresssBytesPerField, 1);
			_DestinationAddress = C1Packet.ConvertNumberToString(0, _DestinationAddressBytesPerField, 1);
			CommandType = 0;
			PacketType = 0;
			Status = 0;
			Response = 0;
			_CommandFormat = 0;
			_SerialCommandId = 0;
			_Authentication = 1;
			PayloadData = "";
			_EndOfFrame = 2;
		}

		#region Public Functions


		/// <summary>
		/// Retrieved the internal bytes that are a representation of a Packet
		/// </summary>
		/// <returns>Array of bytes representing the packet</returns>
		public byte[] GetDataStream()
		{
			int index = 0;
			this.FrameLength = CalculatePacketLength();
			// The array is sized from the field widths, so every field written below must produce
			// exactly its width in characters. Otherwise the writes overrun the array or leave
			// trailing zero bytes.
			Byte[] retAry = new byte[this.FrameLength];

			CopyToArray(ref retAry, ref index, _StartOfFrame, _StartOfFrameBytesPerField, true);
			CopyToArray(ref retAry, ref index, _ProductID, _ProductIDBytesPerField);
			CopyToArray(ref retAry, ref index, Revision, _RevisionBytesPerField);
			CopyToArray(ref retAry, ref index, FrameLength, _FrameLengthBytesPerField);
			CopyToArray(ref retAry, ref index, _SourceAddresss);
			CopyToArray(ref retAry, ref index, _DestinationAddress);
			CopyToArray(ref retAry, ref index, CommandType, _CommandTypeBytesPerField);
			CopyToArray(ref retAry, ref index, PacketType, _PacketTypeBytesPerField);
			CopyToArray(ref retAry, ref index, Status, _StatusBytesPerField);
			CopyToArray(ref retAry, ref index, Response, _ResponseBytesPerField);
			CopyToArray(ref retAry, ref index, _CommandFormat, _CommandFormatBytesPerField);
			CopyToArray(ref retAry, ref index, _SerialCommandId, _SerialCommandIdBytesPerField);
			CopyToArray(ref retAry, ref index, _Authentication, _AuthenticationBytesPerField);
			// The length field is derived from the payload string and written just before the
			// payload.
			CopyToArray(ref retAry, ref index, (ushort)PayloadData.Length, _PayloadLengthBytesPerField);
			CopyToArray(ref retAry, ref index, PayloadData);
			CopyToArray(ref retAry, ref index, _EndOfFrame, _EndOfFrameBytesPerField, true);

			return retAry;
		}

		/// <summary>
		/// Populates full packet from array of bytes
		/// </summary>
		/// <param name="dataStream">Array of bytes</param>
		/// <returns>True if successful, false otherwise</returns>
		public bool SetDataFromStream(byte[] dataStream)
		{
			int index;
			Int32 length;
			Boolean retVal;

			LastError = EErrorCodes.None;

			// The header read leaves index at 14 (1 + 4 + 4 + 5) and sets FrameLength, which the
			// end-byte check below relies on. It also resets LastError.
			retVal = GetTopPacketHeader(ref dataStream, out index);

			// This is the index of the end-of-frame byte: FrameLength - 1 when the stream is long
			// enough, otherwise the array's last byte. Example: a 73-byte frame with no payload
			// expects the end byte at index 72. A FrameLength of 0 wraps as uint and falls back to
			// the last byte.
			length = (FrameLength - 1 < dataStream.Length) ? (Int32)(FrameLength - 1) : dataStream.Length - 1;

			if (retVal)
			{
				if (dataStream.Length < length)
				{
					LastError = EErrorCodes.ArrayTooSmall;
					retVal = false;
				}
			}
			else
			{
				_Logger.Error("GetTopPacket Header failed.");
			}

			if (retVal)
			{
				if (dataStream[length] != _EndOfFrame)
				{
					_Logger.Debug($"Array length = {dataStream.Length}");
					_Logger.Debug($"Frame length = {FrameLength}");
					_Logger.Debug($"Last byte of array = {dataStream[dataStream.Length-1]}");
					_Logger.Debug($"Byte at frame length = {dataStream[length]}");

					LastError = EErrorCodes.InvalidLastByte;
					retVal = false;
				}
			}
			else
			{
				_Logger.Error($"End of frame not checked. Last error = {LastError}");
			}

			// Past the 14-byte header, the fields sit at fixed offsets: addresses at 14 and 30,
			// command type at 46, payload length at 67, and payload from 72. The body is parsed
			// only when both delimiters matched, so on failure these fields keep their previous
			// values.
			if (retVal)
			{
				// get source 
				_SourceAddresss = CopyFromArray(ref dataStream, ref index, (int)_SourceAddresssBytesPerField);
				// get destination
				_DestinationAddress = CopyFromArray(ref dataStream, ref index, (int)_DestinationAddressBytesPerField);

				CommandType = CopyFromArray(ref dataStream, ref index, _CommandTypeBytesPerField);
				PacketType = CopyFromArray(ref dataStream, ref index, _PacketTypeBytesPerField);
				Status = CopyFromArray(ref dataStream, ref index, _StatusBytesPerField);
				Response = CopyFromArray(ref dataStream, ref index, _ResponseBytesPerField);
				_CommandFormat = CopyFromArray(ref dataStream, ref index, _CommandFormatBytesPerField);
				_SerialCommandId = CopyFromArray(ref dataStream, ref index, _SerialCommandIdBytesPerField);
				_Authentication = CopyFromArray(ref dataStream, ref index, _AuthenticationBytesPerField);
				UInt32 payloadLength = CopyFromArray(ref dataStream, ref index, _PayloadLengthBytesPerField);
				// get payload

				if (CommandType == (uint)EPayloadType.FILETXCmd)
				{
					PayloadData = HandleFileTxCmd(ref dataStream, ref index, (int)payloadLength);
				}
				else
				{
					PayloadData = CopyFromArray(ref dataStream, ref index, (int)payloadLength);
				}				
			}

			return retVal;
		}

		/// <summary>
		/// Gets the header of the Packet from an array of bytes without actually populating a Packet instance.
		/// </summary>
		/// <param name="dataStream">array of bytes to get the header</param>
		/// <param name="index">byte index where we got the Top header</param>
		/// <returns>True for sucess, false otherwise</returns>
		public bool GetTopPacketHeader(ref byte[] dataStream, out int index)
		{
			Boolean retVal = true;

			LastError = CommPacketStruct.EErrorCodes.None;

			if (dataStream == null ||
				dataStream.Length < MinimumPacketLength)
			{
				LastError = CommPacketStruct.EErrorCodes.ArrayTooSmall;
				retVal = false;
			}

			if (retVal)
			{
				// _StartOfFrame is reassigned only after this check has matched, so the expected
				// start byte stays 1.
				if (dataStream[0] != _StartOfFrame)
				{
					LastError = CommPacketStruct.EErrorCodes.InvalidStartByte;
					retVal = false;
				}
			}

			index = 0;
			if (retVal)
			{
				// ProductID, Revision and FrameLength are taken from the stream without being
				// checked against the defaults.
				_StartOfFrame = CopyFromArray(ref dataStream, ref index, _StartOfFrameBytesPerField, true);
				_ProductID = CopyFromArray(ref dataStream, ref index, _ProductIDBytesPerField, true);
				Revision = CopyFromArray(ref dataStream, ref index, _RevisionBytesPerField, true);
				FrameLength = CopyFromArray(ref dataStream, ref index, _FrameLengthBytesPerField, true);
			}

			if (!retVal)
			{
				_Logger.Debug($"Success = {retVal.ToString()}. Last Error = {this.LastError.ToString()}");
			}

			return retVal;
		}

		/// <summary>
		/// Print out contents of structure to a string for easier reading in logs.
		/// </summary>
		/// <returns>Formatted string</returns>
		public string OutputTranslatedString(bool incoming, bool verbose = false)
		{
			StringBuilder retVal = new StringBuilder((incoming ? "Incoming Data:" : "Outgoing Data:") + _NL);

			retVal.AppendFormat("Start Of Frame      = 0x{0:X2}{1}", _StartOfFrame, _NL);

			if (verbose)
			{
				retVal.AppendFormat("Product ID          = {0}{1}", _ProductID, _NL);
				retVal.AppendFormat("Revision            = {0}{1}", this.Revision, _NL);
				retVal.AppendFormat("Frame Length        = {0}{1}", this.FrameLength, _NL);
				retVal.AppendFormat("Source Address      = {0}{1}", _SourceAddresss == string.Empty ? "Empty" : _SourceAddresss, _NL);
				retVal.AppendFormat("Destination Address = {0}{1}", _DestinationAddress == string.Empty ? "Empty" : _DestinationAddress, _NL);
			}
			
			// An undefined command value prints as its number, because enum ToString falls back to
			// the numeric value. The "Cmd" suffix is stripped for readability.
			retVal.AppendFormat("Command Type        = {0}{1}", ((EPayloadType)(int)CommandType).ToString().Replace("Cmd", ""), _NL);
			retVal.AppendFormat("Packet Type         = {0}{1}", this.ConvertPacketType(), _NL);
			retVal.AppendFormat("Status              = {0}{1}", this.ConvertStatus(), _NL);
			retVal.AppendFormat("Response            = {0}{1}", this.ConvertResponse(), _NL);

			if (verbose)
			{
				retVal.AppendFormat("Command Format      = {0}{1}", _CommandFormat, _NL);
				retVal.AppendFormat("Serial Command ID   = {0}{1}", _SerialCommandId, _NL);
				retVal.AppendFormat("Authentication      = {0}{1}", _Authentication, _NL);
			}

			// This is the character count of PayloadData; for FILETX it includes the embedded
			// length prefixes and the binary data bytes.
			retVal.AppendFormat("Payload Length      = {0}{1}", this.PayloadData.Length, _NL);
			retVal.AppendFormat("Payload Data        = {0}", _NL);

			StringBuilder payloadData = new StringBuilder();

			// Decoding errors are written into the log text instead of propagating, so a malformed
			// payload does not stop the rest of the dump.
			try
			{
				payloadData.Append(ConvertPayloadData());
			}
			catch (Exception exc)
			{
				payloadData.Append(exc.ToString());
			}

			payloadData.AppendFormat("End Of Frame        = 0x{0:X2}{1}{1}", _EndOfFrame, _NL);

			retVal.Append(payloadData);

			return retVal.ToString();
		}

		public string ConvertPayloadData(bool compactVersion = false)
		{
			StringBuilder retVal = new StringBuilder();

			// Only FILETX payloads are decoded field by field. Every other command prints a
			// placeholder, some with the raw payload text.
			switch ((EPayloadType)this.CommandType)
			{
				case EPayloadType.EPCmd:
				case EPayloadType.EPRCmd:
				case EPayloadType.EPCFCmd:
				case EPayloadType.RAMPCmd:
					// Ep and Ramp
					retVal.AppendFormat("                      Ramp Command not being converted at this time.{0}", _NL);
					break;
				case EPayloadType.FILTERCmd:
				case EPayloadType.MTXCmd:
				case EPayloadType.MTCFCmd:
				case EPayloadType.CLRMATRIXCmd:
				case EPayloadType.EBUSSATUCmd:
				case EPayloadType.MCCFCmd:
				case EPayloadType.WAITCmd:
				case EPayloadType.BOXCmd:
				case EPayloadType.BXCFCmd:
				case EPayloadType.UPLOADCmd:
				case EPayloadType.DNLOADCmd:
				case EPayloadType.LOADSTATCmd:
				case EPayloadType.VERSIONCmd:
				case EPayloadType.DELFILECmd:
				case EPayloadType.RESETCmd:
				case EPayloadType.FACTORYDEFAULTCmd:
				case EPayloadType.DEFAULTCMDCmd:
				case EPayloadType.SHUTDOWNCmd:
				case EPayloadType.MFGCmd:
					// Filter thru mfg
					retVal.AppendFormat("                      Command not being converted at this time.{0}", _NL);
					break;
				case EPayloadType.STACKCmd:
				case EPayloadType.HEARTBEATCmd:
				case EPayloadType.GPCmd:
				case EPayloadType.GPIOATUCmd:
				case EPayloadType.GPIOATU_INCmd:
				case EPayloadType.GPIOATU_OUTCmd:
				case EPayloadType.TIMEDEVENTSCmd:
				case EPayloadType.METERCmd:
				case EPayloadType.LEVELCmd:
				case EPayloadType.METERTABLECmd:
				case EPayloadType.LEVELTABLECmd:
				case EPayloadType.METERPRESENTCmd:
				case EPayloadType.LEVELPRESENTCmd:
				case EPayloadType.GATECmd:
				case EPayloadType.GATEREPORTCmd:
				case EPayloadType.VOIPUPDATECmd:
					// Stack thru VOIP update
					retVal.AppendFormat("                      Command not being converted at this time.{0}", _NL);
					break;
				case EPayloadType.SYSTEMCHECKCmd:
				case EPayloadType.SYSTEMCHECKSTATSCmd:
				case EPayloadType.DISCCmd:
				case EPayloadType.AUTHCmd:
				case EPayloadType.GGMUCmd:
				case EPayloadType.ROOMATUCmd:
				case EPayloadType.NAME_UPDATECmd:
				case EPayloadType.NAME_CREATECmd:
				case EPayloadType.MEMBER_UPDATECmd:
				case EPayloadType.SWDCmd:
					// System check thru SWD
					retVal.AppendFormat("                      Command not being converted at this time.{0}", _NL);
					break;
				case EPayloadType.ROOMCmd:
				case EPayloadType.GGMICCmd:
				case EPayloadType.GGCFCmd:
				case EPayloadType.PLNCmd:
				case EPayloadType.EPOCmd:
				case EPayloadType.TIMEDEVENTSCHECKCmd:
				case EPayloadType.FBECmd:
				case EPayloadType.EPCFNOTCmd:
				case EPayloadType.MTCFNOTCmd:
				case EPayloadType.GGCFNOTCmd:
				case EPayloadType.GPIONOTCmd:
				case EPayloadType.CLOCKCmd:
				case EPayloadType.SFBUPDATECmd:
				case EPayloadType.RFSCANCmd:
				case EPayloadType.RFSCANLEVELCmd:
				case EPayloadType.ENGCmd:
				case EPayloadType.INFOCmd:
				case EPayloadType.EPSYNCCmd:
				case EPayloadType.RAMPSYNCCmd:
				case EPayloadType.VOIPTACCmd:
				case EPayloadType.SFBTASCmd:
				case EPayloadType.VOIPCERTCmd:
				case EPayloadType.LOGCmd:
				case EPayloadType.WAITSECCmd:
				case EPayloadType.BTCmd:
				case EPayloadType.BOXMSGCmd:
					retVal.AppendFormat("                      Command not being converted at this time. Payload data: {0}{1}", this.PayloadData, _NL);
					break;
				case EPayloadType.FILETXCmd:
					retVal.Append(this.OutputFILETXCmd());
					break;
				case EPayloadType.FILERXCmd:
				default:
					retVal.AppendFormat("                      Command not being converted at this time. Payload data: {0}{1}", this.PayloadData, _NL);
					break;
			}

			return retVal.ToString();
		}

		/// <summary>
		/// Walks PayloadData in the order HandleFileTxCmd built it: one length-prefixed segment, a
		/// 2-character type, two 5-character sequence numbers, then five more length-prefixed
		/// segments. The index is local, so each call starts from the beginning.
		/// </summary>
		private string OutputFILETXCmd()
		{
			int index = 0;           // Current starting point of next file in PayloadData
			StringBuilder retVal = new StringBuilder();
			int length = 0;       // Returned data will be this length
            string val = string.Empty;
			val = GetLengthAndStringFromPayload(ref index, ref length, 4);
			retVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
			retVal.AppendFormat("                      Box Name               = {0}{1}", val, _NL);
			val = GetParameterFromPayload(ref index, 2);
			retVal.AppendFormat("                      File Type              = {0}{1}", val, _NL);
			val = GetParameterFromPayload(ref index, 5);
			retVal.AppendFormat("                      Max Sequence Number    = {0}{1}", val, _NL);
			val = GetParameterFromPayload(ref index, 5);
			retVal.AppendFormat("                      Sequence Number        = {0}{1}", val, _NL);
			val = GetLengthAndStringFromPayload(ref index, ref length, 4);
			retVal.AppendFormat("                      Md5sum Length          = {0}{1}", length, _NL);
			retVal.AppendFormat("                      Md5sum                 = {0}{1}", val, _NL);
			val = GetLengthAndStringFromPayload(ref index, ref length, 4);
			retVal.AppendFormat("                      File Size Length       = {0}{1}", length, _NL);
			retVal.AppendFormat("                      File Size              = {0}{1}", val, _NL);
			val = GetLengthAndStringFromPayload(ref index, ref length, 4);
			retVal.AppendFormat("                      File Name Length       = {0}{1}", length, _NL);
			retVal.AppendFormat("                      File Name              = {0}{1}", val, _NL);
			val = GetLengthAndStringFromPayload(ref index, ref length, 4);
			retVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
			retVal.AppendFormat("                      Parameter Value        = {0}{1}", val, _NL); 
			val = GetLengthAndStringFromPayload(ref index, ref length, 4);
			retVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
			retVal.AppendFormat("                      Message                = {0}{1}", val, _NL); 
			
			return retVal.ToString();
		}

		/// <summary>
		/// Reads a four-character decimal length, then that many characters. A length of 0 returns
		/// "No Data". On a parse or range error it returns an empty string, with index left at the
		/// prefix or just past it. If the prefix itself runs past the end, the remaining text is
		/// shown and index still advances by maxParamSize.
		/// </summary>
		private string GetLengthAndStringFromPayload(ref int index, ref int length, ushort maxParamSize)
		{
			System.String retVal = System.String.Empty;

			if (index + maxParamSize <= PayloadData.Length)
			{
				try
				{
					length = Convert.ToInt32(this.PayloadData.Substring(index, maxParamSize));
					index += maxParamSize;
					if (length > 0)
					{
						// NUL padding is trimmed for display, so the shown value can be shorter
						// than the length printed before it.
						retVal = this.PayloadData.Substring(index, length).Trim('\0');
						index += length;
					}
					else
					{
						retVal = "No Data";
					}
				}
				catch (Exception)
				{
					// Don't really care to do anything here at this time.
				}
			}
			else
			{
				length = 0;
				retVal = String.Format(new System.Globalization.CultureInfo("en-US"),
									 "Invalid Length Data. Packet here to end = '{1}'",
									 GetType().Namespace,
									 this.PayloadData.Substring(index, PayloadData.Length - index));
				index += maxParamSize;
			}

			return retVal;
		}

		/// <summary>
		/// Substring throws when fewer than maxParamSize characters remain. OutputTranslatedString
		/// catches that and writes the exception text into the dump.
		/// </summary>
		private string GetParameterFromPayload(ref int index, ushort maxParamSize)
		{
			System.String retVal = PayloadData.Substring(index, maxParamSize);
			index += maxParamSize;
			return retVal;
		}

		#endregion
	}
}
