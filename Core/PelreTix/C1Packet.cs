/*
 * Builds and parses framed binary packets and converts typed values, numbers and XML-serialized
 * objects to and from bytes, strings and archive files. A packet is a 30-byte header (signature,
 * total length, version, two reserved fields) followed by an 8-byte payload header and the payload
 * bytes, and every field is written and read one after another in host byte order through
 * BitConverter. To send, call InitPacket, fill Payload.Payload, call CalculatePacketLength and
 * then PacketToByteArray. To receive, call ByteArrayToPacket with a ref index that is advanced
 * past what was consumed. For objects, RootDocumentOf wraps an object's XML under a Root element
 * that is saved to zip or tar. The readers find the class named by the first element under Root
 * through reflection and fill it through dynamic FromXml or SetPacketData calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Tar;
using System.Globalization;

namespace PelreTix
{
    /// <summary>
    /// Holds only static members and nested structs, so it keeps no state between calls apart from
    /// the static lookup tables.
    /// </summary>
    public class C1Packet
    {
        // Packet layout:
        // 8 bytes - ulong - signature = 0xFEEDFEEDFEEDFEED
        // 4 bytes - uint - packet length 
        // 2 bytes - ushort - packet version
        // 8 bytes - ulong - Reserved1
        // 8 bytes - ulong - Reserved2
        // 2 bytes - ushort - payload type
        // 4 bytes - uint - payload length
        // 2 bytes - ushort - payload version
        // payload length - n bytes - payload

        public static Dictionary<Constants.EDataType, Type> RoomRTypeIDToCLRType = new Dictionary<Constants.EDataType, Type>
        {
            { Constants.EDataType.Boolean, typeof(bool) },
            { Constants.EDataType.UInt_8, typeof(byte) },
            { Constants.EDataType.UInt_16, typeof(UInt16) },
            { Constants.EDataType.UInt_32, typeof(UInt32) },
            { Constants.EDataType.UInt_64, typeof(UInt64) },
            { Constants.EDataType.Int_16, typeof(Int16) },
            { Constants.EDataType.Int_32, typeof(Int32) },
            { Constants.EDataType.Int_64, typeof(Int64) },
            { Constants.EDataType.Decimal, typeof(decimal) },
        };

        /// <summary>
        /// Exact inverse of RoomRTypeIDToCLRType, so both tables must be edited together to stay
        /// consistent.
        /// </summary>
        public static Dictionary<Type, Constants.EDataType> CLRTypeToRoomRTypeID = new Dictionary<Type, Constants.EDataType>
        {
            { typeof(bool), Constants.EDataType.Boolean },
            { typeof(byte), Constants.EDataType.UInt_8 },
            { typeof(UInt16), Constants.EDataType.UInt_16 },
            { typeof(UInt32), Constants.EDataType.UInt_32 },
            { typeof(UInt64), Constants.EDataType.UInt_64 },
            { typeof(Int16), Constants.EDataType.Int_16 },
            { typeof(Int32), Constants.EDataType.Int_32 },
            { typeof(Int64), Constants.EDataType.Int_64 },
            { typeof(decimal), Constants.EDataType.Decimal },
        };

        /// <summary>
        /// Holds only the letters a-f and A-F, not the digits, so ConvertStringToNumber treats a
        /// field as hex only when it contains a letter. For example "1A" is read as 26, while "10"
        /// is read as decimal ten.
        /// </summary>
        private static readonly char[] hexChars = new char[] { 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };

        // Unique packet signature:
        // 0xFE ED FE ED FE ED FE ED
        // Imagine it to read as Feed Feed Feed Feed
        public const ulong PacketSignature = 0xFEEDFEEDFEEDFEEDUL;

        // C1Packet version history:
        // V1 - Initial version
        // V2 - Changed ExecuteCommandResponse, added ASFOT
        // V3 - Fixed GetParameterResponse, added Parameter token fixes
        // V4 - Added StartListefForEvents and StopListefForEvents to Interface Commands
        // V5 - Added Test Category to InterfaceCommands
        // V6 - Fixed Demo Parameters
        // V7 - Beacon packet support
        // V8 - Added Get For User
        // V9 - Added support for MeasuringES
        public const ushort PacketVersion = 9;


        /// <summary>
        /// Sequential layout with Pack = 1 leaves no padding, so Marshal.SizeOf gives 8+4+2+8+8 =
        /// 30 bytes, which matches the bytes that ByteArrayToPacketHeader and PacketToByteArray
        /// handle.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        public struct SPacketHeader
        {
            /// <summary>
            /// Compared with the PacketSignature constant to decide whether the remaining fields
            /// are parsed at all.
            /// </summary>
            public ulong PacketSignature;   // signature        
            /// <summary>
            /// Total bytes of the serialized packet (header plus payload header plus payload), and
            /// the size PacketToByteArray allocates.
            /// </summary>
            public uint PacketLength;       // Packet length
            /// <summary>
            /// Filled from PacketVersion by InitPacket and not checked when reading.
            /// </summary>
            public ushort PacketVersion;    // packet version  

            /// <summary>
            /// Copied through unchanged; InitPacket leaves both reserved fields zero.
            /// </summary>
            public ulong Reserved1;         // reserved for future use
            public ulong Reserved2;         // reserved for future use
        }

        /// <summary>
        /// Same fields, order and 30-byte size as SPacketHeader.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        public struct SPacketHeader2
        {
            public ulong PacketSignature;   // signature        
            public uint PacketLength;       // Packet length
            public ushort PacketVersion;    // packet version  

            public ulong Reserved1;         // reserved for future use
            public ulong Reserved2;         // reserved for future use
        }

        /// <summary>
        /// Packed to 2+4+2 = 8 bytes; this size is the header part counted inside PayloadLength.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        public struct SPayloadHeader
        {
            /// <summary>
            /// Copied through unchanged.
            /// </summary>
            public ushort PayloadType;  // payload type      
            /// <summary>
            /// For example, a 5-byte payload gives PayloadLength 13.
            /// </summary>
            public uint PayloadLength;  // payload length + payload header length
            /// <summary>
            /// Copied through unchanged.
            /// </summary>
            public ushort PayloadVersion; // payload version
        }

        /// <summary>
        /// Adds an 8-byte signature before the fields and stores the length as a signed int, giving
        /// 16 packed bytes.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        public struct SPayloadHeader2
        {
            /// <summary>
            /// A ulong field that holds a signature value.
            /// </summary>
            public ulong PayloadSignature;
            public ushort PayloadType;  // payload type      
            public int PayloadLength;  // payload length + payload header length
            public ushort PayloadVersion; // payload version
        }        

        /// <summary>
        /// Pairs the fixed header with a variable-length managed array, so Marshal.SizeOf is
        /// applied only to the Header field, never to the whole struct.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        public struct SPayload
        {
            /// <summary>
            /// Its PayloadLength has to be recalculated after Payload changes, before serializing.
            /// </summary>
            public SPayloadHeader Header;
            /// <summary>
            /// Payload body bytes.
            /// </summary>
            public byte[] Payload;
        }

        /// <summary>
        /// A whole packet as the serializers see it; only the header fields and the payload array
        /// are written, in the documented order.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        public struct SPacket
        {            
            /// <summary>
            /// Packet header fields.
            /// </summary>
            public SPacketHeader Header;
            /// <summary>
            /// Payload header and body.
            /// </summary>
            public SPayload Payload;

            /// <summary>
            /// Copies every header field one by one and allocates a new payload array, so later
            /// edits to either packet's payload bytes do not affect the other.
            /// </summary>
            public SPacket(SPacket other)
            {
                // Copies each of the five header fields.
                this.Header.PacketLength = other.Header.PacketLength;
                this.Header.PacketSignature = other.Header.PacketSignature;
                this.Header.PacketVersion = other.Header.PacketVersion;
                this.Header.Reserved1 = other.Header.Reserved1;
                this.Header.Reserved2 = other.Header.Reserved2;
                // Copies each of the three payload header fields.
                this.Payload.Header.PayloadLength = other.Payload.Header.PayloadLength;
                this.Payload.Header.PayloadType = other.Payload.Header.PayloadType;
                this.Payload.Header.PayloadVersion = other.Payload.Header.PayloadVersion;
                // Allocates a new array of the same length, then copies the bytes into it.
                this.Payload.Payload = new byte[other.Payload.Payload.Length];
                other.Payload.Payload.CopyTo(this.Payload.Payload, 0);
            }
        }

        // Converts byte array data to a C1Packet Payload object 
        // The C1Packet header should be read from the data stream first 
        // so that the index is set to the correct place in the data stream
        // byteArray - the data stream containing the C1Packet bytes
        // index - starting byte index of the C1Packet Payload header
        public static SPayload ByteArrayToPayload(byte[] byteArray, ref uint index)
        {
            // Reads the three payload header fields in wire order (type, length, version), moving
            // index by each field's size: 2, 4 and 2 bytes.
            SPayload payload = new SPayload();
            payload.Header.PayloadType = BitConverter.ToUInt16(byteArray, (int)index); 
            index += (uint)Marshal.SizeOf(payload.Header.PayloadType);
            payload.Header.PayloadLength = BitConverter.ToUInt32(byteArray, (int)index);
            index += (uint)Marshal.SizeOf(payload.Header.PayloadLength);
            payload.Header.PayloadVersion = BitConverter.ToUInt16(byteArray, (int)index);
            index += (uint)Marshal.SizeOf(payload.Header.PayloadVersion);
            // Evaluates to 8, the packed size of SPayloadHeader, which PayloadLength includes.
            int payloadHeaderSize = Marshal.SizeOf(payload.Header);
            // The arithmetic is promoted to long, so neither subtraction wraps. A length below 8
            // or a body longer than the bytes left after index is rejected. For example, with a
            // 43-byte array and index 38 after both headers, PayloadLength 13 passes (5 <= 5) and
            // 14 throws.
            if (payload.Header.PayloadLength < payloadHeaderSize ||
                payload.Header.PayloadLength - payloadHeaderSize > byteArray.Length - index)
            {
                throw new ArgumentOutOfRangeException(nameof(byteArray), "Payload length does not match the available data.");
            }
            // Body size, which is the declared length minus the 8 header bytes.
            uint remainingLength = (uint)(payload.Header.PayloadLength - payloadHeaderSize);
            payload.Payload = new byte[remainingLength];
            // Copies the body byte by byte and leaves index just past the payload, where the next
            // packet in the same buffer would start.
            for (int i = 0; i < remainingLength; ++i)
            {
                payload.Payload[i] = byteArray[index++];
            }

            // Returns the filled payload.
            return payload;
        }

        // Converts byte array data to a C1Packet Header object 
        // byteArray - the data stream containing the C1Packet bytes 
        // index - starting byte index of the C1Packet header
        public static SPacketHeader ByteArrayToPacketHeader(byte[] byteArray, ref uint index)
        {
            // Only the signature is read before the check.
            SPacketHeader header = new SPacketHeader();
            // Throws ArgumentException if fewer than 8 bytes remain at index.
            header.PacketSignature = BitConverter.ToUInt64(byteArray, (int)index);

            // On a signature mismatch, index is left unchanged and the returned header carries
            // only the signature read, with all other fields zero. Callers detect this by
            // comparing PacketSignature again.
            if(header.PacketSignature == PacketSignature)
            {
	            // Advances through the fields in layout order, so after this block index points at
	            // the payload header, 30 bytes further on.
	            index += (uint)Marshal.SizeOf(header.PacketSignature);
	            header.PacketLength = BitConverter.ToUInt32(byteArray, (int)index);
	            index += (uint)Marshal.SizeOf(header.PacketLength);
	            header.PacketVersion = BitConverter.ToUInt16(byteArray, (int)index);
	            index += (uint)Marshal.SizeOf(header.PacketVersion);
	            header.Reserved1 = BitConverter.ToUInt64(byteArray, (int)index);
	            index += (uint)Marshal.SizeOf(header.Reserved1);
	            header.Reserved2 = BitConverter.ToUInt64(byteArray, (int)index);
	            index += (uint)Marshal.SizeOf(header.Reserved2);
            }

            // Returns the header.
            return header;
        }


        // Converts byte array data to a C1Packet object
        // byteArray - the data stream containing the C1Packet bytes 
        // index - starting byte index of the C1Packet Header Header
        public static SPacket ByteArrayToPacket(byte[] byteArray, ref uint index)
        {
            // Default packet whose payload array is null.
            SPacket packet = new SPacket();
            // Advances index on success.
            packet.Header = ByteArrayToPacketHeader(byteArray, ref index);

            // Payload parsing is skipped on a bad signature, which leaves packet.Payload default
            // with a null Payload array.
            if(packet.Header.PacketSignature == PacketSignature)
            {
	            // Parses payload header and body, and throws if lengths do not fit.
	            packet.Payload = ByteArrayToPayload(byteArray, ref index);
            }
            // Returns the packet.
            return packet;
        }

        // Converts a C1Packet payload object to a byte array 
        public static byte[] PayloadToByteArray(SPayload payload)
        {
            // The data to be converted 
            byte[] dataStream = new byte[payload.Header.PayloadLength];
            // Start at index 0 of the byte array
            uint index = 0;

            // Writes the 8-byte payload header, then the body at offset 8. Because the buffer is
            // PayloadLength long, CalculatePayloadLength must have run after the body was last
            // changed, or CopyTo throws when the buffer is too small.
            BitConverter.GetBytes(payload.Header.PayloadType).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(payload.Header.PayloadType);
            BitConverter.GetBytes(payload.Header.PayloadLength).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(payload.Header.PayloadLength);
            BitConverter.GetBytes(payload.Header.PayloadVersion).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(payload.Header.PayloadVersion);

            // Body bytes follow the header.
            payload.Payload.CopyTo(dataStream, index);

            // Returns the serialized payload.
            return dataStream;
        }


        // Converts a C1Packet object to a byte array 
        public static byte[] PacketToByteArray(SPacket packet)
        {
            // The data to be converted 
            byte[] dataStream = new byte[packet.Header.PacketLength];

            // Start at index 0 of the byte array
            uint index = 0;

            // Writes the 30-byte packet header, then the 8-byte payload header, then the body at
            // offset 38, mirroring ByteArrayToPacket. The buffer is PacketLength bytes, so
            // CalculatePacketLength must be called first. For example, a 5-byte body needs
            // PacketLength 43.
            BitConverter.GetBytes(packet.Header.PacketSignature).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Header.PacketSignature);
            BitConverter.GetBytes(packet.Header.PacketLength).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Header.PacketLength);
            BitConverter.GetBytes(packet.Header.PacketVersion).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Header.PacketVersion);
            BitConverter.GetBytes(packet.Header.Reserved1).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Header.Reserved1);
            BitConverter.GetBytes(packet.Header.Reserved2).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Header.Reserved2);
            // The payload header comes next, at offset 30.
            BitConverter.GetBytes(packet.Payload.Header.PayloadType).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Payload.Header.PayloadType);
            BitConverter.GetBytes(packet.Payload.Header.PayloadLength).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Payload.Header.PayloadLength);
            BitConverter.GetBytes(packet.Payload.Header.PayloadVersion).CopyTo(dataStream, index);
            index += (uint)Marshal.SizeOf(packet.Payload.Header.PayloadVersion);

            // Body bytes at offset 38.
            packet.Payload.Payload.CopyTo(dataStream, index);

            // Returns the serialized packet.
            return dataStream;
        }

        /// <summary>
        /// Starts a payload with an empty, non-null body so that the length calculations and
        /// serializers can use Payload.Length. PayloadLength stays 0 until CalculatePayloadLength.
        /// </summary>
        public static void InitPayload(out SPayload payload, ushort payloadType, ushort payloadVersion)
        {
            // Header fields start at zero.
            payload = new SPayload();
            payload.Header.PayloadType = payloadType;
            payload.Header.PayloadVersion = payloadVersion;
            // Empty rather than null.
            payload.Payload = new byte[0];
        }

        /// <summary>
        /// Sets signature and current version. PacketLength and both reserved fields stay zero
        /// until CalculatePacketLength is called, after the body is filled.
        /// </summary>
        public static void InitPacket(out SPacket packet, ushort payloadType, ushort payloadVersion)
        {
            // Header fields start at zero.
            packet = new SPacket();

            // Signature and version that the readers check.
            packet.Header.PacketSignature = PacketSignature;
            packet.Header.PacketVersion = PacketVersion;

            // Empty body with the given type and version.
            InitPayload(out packet.Payload, payloadType, payloadVersion);
        }

        /// <summary>
        /// Sets both lengths, payload first because the packet length is derived from it. For
        /// example, a 5-byte body gives PayloadLength 8+5 = 13 and PacketLength 30+13 = 43.
        /// </summary>
        public static void CalculatePacketLength(ref SPacket packet)
        {
            // Must run before the packet length.
            CalculatePayloadLength(ref packet.Payload);
            // Header size plus the payload's full length.
            packet.Header.PacketLength = (uint)(Marshal.SizeOf(packet.Header) + packet.Payload.Header.PayloadLength);
        }

        /// <summary>
        /// Counts the 8 payload header bytes plus the body length; it throws if Payload is null.
        /// </summary>
        public static void CalculatePayloadLength(ref SPayload payload)
        {
            // Header size plus body length.
            payload.Header.PayloadLength = (uint)(Marshal.SizeOf(payload.Header) + payload.Payload.Length);
        }

        /// <summary>
        /// Builds a ready-to-serialize payload from UTF-8 text. It sets version 1, uses dataType as
        /// the payload type, and sets the length, so no further length call is needed.
        /// </summary>
        public static SPayload CreateStringPayload(string str, ushort dataType = 0)
        {
            // Header fields start at zero.
            SPayload result = new SPayload();
            
            // Payload type and fixed version 1.
            result.Header.PayloadType = dataType;
            result.Header.PayloadVersion = 1;
            // UTF-8 bytes; multi-byte characters make the body longer than the string.
            result.Payload = Encoding.UTF8.GetBytes(str);

            // Length is counted in bytes, not characters, plus 8.
            result.Header.PayloadLength = (uint)(Marshal.SizeOf(result.Header) + result.Payload.Length);

            // Returns the ready payload.
            return result;
        }

        /// <summary>
        /// Wraps bytes as Base64 text in a BinaryData element. The original byte count is kept in
        /// DataLength so that XElementToBinary can check it.
        /// </summary>
        public static XElement BinaryToXElement(byte[] data)
        {
            // Base64 text of the bytes.
            string dataStr = Convert.ToBase64String(data);
            XElement xElement = new XElement("BinaryData",
                                    new XAttribute("Encoding", "Base64"),
                                    new XAttribute("DataLength", data.Length.ToString()),
                                    dataStr);
            // Returns the element.
            return xElement;
        }

        /// <summary>
        /// Decodes the element's Base64 text and returns null when the decoded size differs from
        /// DataLength. The Encoding attribute is not read.
        /// </summary>
        public static byte[] XElementToBinary(XElement binElement)
        {
            // First() throws InvalidOperationException when there is no DataLength attribute.
            XAttribute dataLenAttrb = binElement.Attributes("DataLength").First();

            // Decoded bytes.
            byte[] data = Convert.FromBase64String(binElement.Value);
            // Size check against the stored count.
            if (Convert.ToInt32(dataLenAttrb.Value) != data.Length)
            {
                // Size mismatch.
                return null;
            }
            // Returns the decoded bytes.
            return data;
        }

        /// <summary>
        /// Turns a decimal into a string of at least padding characters. It formats with en-US,
        /// cuts to min(padding, numberLength) characters, trims trailing fractional zeros and the
        /// dot, then left-pads with zeros after any minus sign. For example, 12.500 with padding 5
        /// and numberLength 8 becomes "12.50", then "12.5", then "012.5".
        /// </summary>
        public static string ConvertNumberToString(decimal number, UInt32 padding, int numberLength)
        {
            // en-US gives a dot separator whatever the current culture. The decimal keeps its
            // scale, so 12.500m prints as "12.500".
            string formattedNumber = string.Format(new CultureInfo("en-US"), "{0}", number);
            // The cut can also drop integer digits: 12345 with padding 3 gives "123".
            formattedNumber = formattedNumber.Substring(0, Math.Min((int)Math.Min(padding, numberLength), formattedNumber.Length));

            //remove trailing zeros and comma
            while (formattedNumber.Contains(".") && (formattedNumber[formattedNumber.Length - 1] == '0' || formattedNumber[formattedNumber.Length - 1] == '.'))
            {
                // Only runs while a dot remains, so "10.0" becomes "10" and stops there. Plain
                // "10" is never trimmed.
                formattedNumber = formattedNumber.Substring(0, formattedNumber.Length - 1);
            }
            // Padding goes after the minus sign: -3.1 with padding 6 becomes "-003.1".
            int index = number < 0 ? 1 : 0;
            while (formattedNumber.Length < padding)
            {
                // Inserts one zero per pass until the padding width is reached.
                formattedNumber = formattedNumber.Insert(index, "0");
            }
            // Returns the padded string.
            return formattedNumber;
        }

        /// <summary>
        /// Parses the length characters at index as hex if any letter a-f appears, else as an en-US
        /// decimal, and moves index past them before parsing. A failed hex parse yields 0, a bad
        /// decimal string throws FormatException, and length 0 returns 0 without moving index.
        /// </summary>
        public static decimal ConvertStringToNumber(string payload, ref int index, UInt32 length)
        {
            // Returned when length is zero or a hex parse fails.
            decimal number = 0;
            // int plus uint is computed as long, so this holds exactly when length is greater than
            // zero.
            if (index < index + length)
            {
                // Throws if the field runs past the end of payload.
                string value = payload.Substring(index, (int)(length));
                // Advanced before parsing, so the next field's position does not depend on this
                // one parsing.
                index += (int)(length);
                if (value.IndexOfAny(hexChars) != -1)
                {
                    int temp;
                    // Parses into an int, so for example "FF" gives 255.
                    if (int.TryParse(value, System.Globalization.NumberStyles.HexNumber, new CultureInfo("en-US"), out temp))
                    {
                        // Hex value as a decimal.
                        number = Convert.ToDecimal(temp);
                    }
                }
                else
                {
                    // Throws on text that is not a number.
                    number = Convert.ToDecimal(value, new CultureInfo("en-US"));
                }
            }
            // Returns the parsed value.
            return number;
        }

        /// <summary>
        /// Decodes bytes into a boxed value of the CLR type for datatype, reading from offset 0.
        /// Integer types accept a single byte and widen it; otherwise the array must hold at least
        /// the type's width. BinaryBlob and unlisted codes return null.
        /// </summary>
        public static object BytesToObject(Constants.EDataType datatype, byte[] data)
        {
            object obj = null;
            switch (datatype)
            {
                // True when byte 0 is nonzero.
                case Constants.EDataType.Boolean:
                    obj = BitConverter.ToBoolean(data, 0);
                    break;

                case Constants.EDataType.UInt_8:
                    // A single byte is the value itself.
                    if (data.Length == 1)
                    {
                        obj = (data[0]);
                    }
                    else if (data.Length == 4)
                    {
                        // Reads two bytes and keeps the low 8 bits of the 16-bit value.
                        obj = (byte)BitConverter.ToUInt16(data, 0);
                    }
                    else
                    {
                        obj = (byte)BitConverter.ToUInt16(data, 0);
                    }
                    break;

                // Same scheme for each integer type: one byte is widened, any other length is read
                // at the type's full width.
                case Constants.EDataType.Int_16:
                    if (data.Length == 1)
                    {
                        // Single byte widened to Int16.
                        obj = (Int16)(data[0]);
                    }
                    else if (data.Length == 4)
                    {
                        // 16-bit read from the start.
                        obj = BitConverter.ToInt16(data, 0);
                    }
                    else
                    {
                        // 16-bit read from the start.
                        obj = BitConverter.ToInt16(data, 0);
                    }
                    break;

                case Constants.EDataType.Int_32:
                    // Single byte widened to Int32.
                    if (data.Length == 1)
                    {
                        obj = (Int32)(data[0]);
                    }
                    else if (data.Length == 4)
                    {
                        // 32-bit read from the start.
                        obj = BitConverter.ToInt32(data, 0);
                    }
                    else
                    {
                        // 32-bit read from the start.
                        obj = BitConverter.ToInt32(data, 0);
                    }
                    break;

                case Constants.EDataType.Int_64:
                    // Single byte widened to Int64.
                    if (data.Length == 1)
                    {
                        obj = (Int64)(data[0]);
                    }
                    else if (data.Length == 4)
                    {
                        // 64-bit read from the start.
                        obj = BitConverter.ToInt64(data, 0);
                    }
                    else
                    {
                        // 64-bit read from the start.
                        obj = BitConverter.ToInt64(data, 0);
                    }
                    break;

                case Constants.EDataType.UInt_16:
                    // Single byte widened to UInt16.
                    if (data.Length == 1)
                    {
                        obj = (UInt16)(data[0]);
                    }
                    else if (data.Length == 4)
                    {
                        // 16-bit read from the start.
                        obj = (BitConverter.ToUInt16(data, 0));
                    }
                    else
                    {
                        // 16-bit read from the start.
                        obj = BitConverter.ToUInt16(data, 0);
                    }
                    break;

                case Constants.EDataType.UInt_32:
                    // Single byte widened to UInt32.
                    if (data.Length == 1)
                    {
                        obj = (UInt32)(data[0]);
                    }
                    else if (data.Length == 4)
                    {
                        // 32-bit read from the start.
                        obj = BitConverter.ToUInt32(data, 0);
                    }
                    else
                    {
                        // 32-bit read from the start.
                        obj = BitConverter.ToUInt32(data, 0);
                    }
                    break;

                case Constants.EDataType.UInt_64:
                    // Single byte widened to UInt64.
                    if (data.Length == 1)
                    {
                        obj = (UInt64)(data[0]);
                    }
                    else if (data.Length == 4)
                    {
                        // 64-bit read from the start.
                        obj = BitConverter.ToUInt64(data, 0);
                    }
                    else
                    {
                        // 64-bit read from the start.
                        obj = BitConverter.ToUInt64(data, 0);
                    }
                    break;

                case Constants.EDataType.Decimal:
                    // Decimals travel as 4-byte floats, matching ObjectToBytes, so only float
                    // precision survives the round trip.
                    obj = (decimal)BitConverter.ToSingle(data, 0);
                    break;

                case Constants.EDataType.UTF8_String:
                    // Decodes the whole array.
                    obj = Encoding.UTF8.GetString(data, 0, data.Length);
                    break;
            }
            // Null for any type not handled above.
            return obj;
        }

        /// <summary>
        /// Overloads turn a numeric type code into the enum and delegate.
        /// </summary>
        public static object BytesToObject(byte datatype, byte[] data)
        {
            return BytesToObject((Constants.EDataType)(uint)datatype, data);
        }

        public static object BytesToObject(UInt16 datatype, byte[] data)
        {
            return BytesToObject((Constants.EDataType)(uint)datatype, data);
        }

        public static object BytesToObject(UInt32 datatype, byte[] data)
        {
            return BytesToObject((Constants.EDataType)datatype, data);
        }

        /// <summary>
        /// Encodes a boxed value as bytes for datatype. The casts unbox, so the boxed type must
        /// match exactly: an int passed for UInt_16 throws InvalidCastException. BinaryBlob returns
        /// the caller's array itself, and unlisted codes return null.
        /// </summary>
        public static byte[] ObjectToBytes(Constants.EDataType datatype, object obj)
        {
            byte[] data = null;
            switch (datatype)
            {
                case Constants.EDataType.Boolean:
                    // One byte for a bool.
                    data = BitConverter.GetBytes((bool)obj);
                    break;

                case Constants.EDataType.UInt_8:
                    // One byte, not a BitConverter call.
                    data = new byte[] { (byte)obj };
                    break;

                case Constants.EDataType.Int_16:
                    // Native width of each integer type.
                    data = BitConverter.GetBytes((Int16)obj);
                    break;

                case Constants.EDataType.Int_32:
                    data = BitConverter.GetBytes((Int32)obj);
                    break;

                case Constants.EDataType.Int_64:
                    data = BitConverter.GetBytes((Int64)obj);
                    break;

                case Constants.EDataType.UInt_16:
                    data = BitConverter.GetBytes((UInt16)obj);
                    break;

                case Constants.EDataType.UInt_32:
                    data = BitConverter.GetBytes((UInt32)obj);
                    break;

                case Constants.EDataType.UInt_64:
                    data = BitConverter.GetBytes((UInt64)obj);
                    break;

                case Constants.EDataType.Decimal:
                    // Narrowed to a 4-byte float, the form BytesToObject reads back.
                    data = BitConverter.GetBytes(Decimal.ToSingle((decimal)obj));
                    break;

                case Constants.EDataType.UTF8_String:
                    // UTF-8 bytes of the string.
                    data = Encoding.UTF8.GetBytes((string)obj);
                    break;

                case Constants.EDataType.BinaryBlob:
                    // Returned as given.
                    data = (byte[])obj;
                    break;
            }

            // Returns the bytes.
            return data;
        }

        /// <summary>
        /// Overloads turn a numeric type code into the enum and delegate.
        /// </summary>
        public static byte[] ObjectToBytes(UInt32 datatype, object obj)
        {
            return ObjectToBytes((Constants.EDataType)datatype, obj);
        }

        public static byte[] ObjectToBytes(byte datatype, object obj)
        {
            return ObjectToBytes((Constants.EDataType)(uint)datatype, obj);
        }

        public static byte[] ObjectToBytes(UInt16 datatype, object obj)
        {
            return ObjectToBytes((Constants.EDataType)(uint)datatype, obj);
        }

        /// <summary>
        /// The object's XML under a Root element carrying the packet version, as the zip and tar
        /// writers save it; null when the object's ToXml fails.
        /// </summary>
        private static XDocument RootDocumentOf(object obj)
        {
            // Declaration and Version attribute are fixed; the object's XML becomes the only child
            // of Root.
            XDocument xdoc = new XDocument(new XDeclaration("1.0", "UTF-8", "yes") );
            XElement root = new XElement("Root");
            root.SetAttributeValue("Version", PacketVersion.ToString());

            // Dynamic dispatch: obj needs a ToXml(ref XElement) method returning bool, or a
            // RuntimeBinderException is thrown.
            dynamic toXmlObj = obj;
            // Named after the runtime type, which is the name GetObjectFromElementName searches
            // for when reading back.
            XElement xml = new XElement(toXmlObj.GetType().Name);
            // Returns null when ToXml reports failure.
            if (!toXmlObj.ToXml(ref xml))
            {
                return null;
            }
            // Object XML goes under Root, Root into the document.
            root.Add(xml);
            xdoc.Add(root);
            // Returns the document.
            return xdoc;
        }

        /// <summary>
        /// Saves the object's Root document as fileName.xml in directoryPath, zips it into
        /// directoryPath/fileName (no extension) as one entry named fileName, then deletes the .xml
        /// file. Returns false, writing nothing, when ToXml fails.
        /// </summary>
        public static bool ObjectToZippedXml(object obj, string fileName, string directoryPath)
        {
            bool result = true;

            // Temporary XML file beside the archive.
            string path = Path.Combine(directoryPath, fileName + ".xml");
            // Archive path, without an extension.
            string zipPath = Path.Combine(directoryPath, fileName);

            // Null when ToXml fails.
            XDocument xdoc = RootDocumentOf(obj);
            if (xdoc != null)
            {
                // Written to disk first so it can be streamed into the zip.
                xdoc.Save(path);

                // FileMode.Create replaces any existing archive.
                ZipOutputStream zip = new ZipOutputStream(File.Open(zipPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None));
                zip.SetLevel(3); //0 - store only to 9 - means best compression
                // Entry name without the .xml extension.
                ZipEntry entry = new ZipEntry(ZipEntry.CleanName(fileName));
                zip.PutNextEntry(entry);
                byte[] bytes = new byte[4096];
                // Copies the XML into the entry in 4 KB chunks.
                using (FileStream s = File.OpenRead(path))
                {
                    StreamUtils.Copy(s, zip, bytes);
                }
                zip.CloseEntry();

                // Set before Close so the file handle is released before the XML file is deleted.
                zip.IsStreamOwner = true; // Makes the Close also Close the underlying stream
                zip.Close();
                // Removes the temporary XML file.
                File.Delete(path);
            }
            else
            {
                result = false;
            }
            // Returns whether the object was saved.
            return result;

        }


        /// <summary>
        /// Extracts the zip's entries to a fixed Temp.xml in the temp folder and builds the object
        /// from it. Each entry overwrites the same file, so only the last entry is parsed.
        /// </summary>
        public static bool ZippedXmlToObject(string pathToZippedFile, out object obj)
        {
            obj = null;
            // Fixed temp path shared by both zip readers.
            string path = Path.Combine(Path.GetTempPath(), "Temp.xml");

            // A file that is no zip archive (a project saved as tar) is not read here; the caller
            // then tries the tar reader.
            ZipFile zf;
            try
            {
                // Only ZipException is turned into false; other I/O errors propagate.
                zf = new ZipFile(File.OpenRead(pathToZippedFile));
            }
            catch (ZipException)
            {
                return false;
            }

            // Every entry is written to the same temp path.
            foreach (ZipEntry item in zf)
            {
                string filename = item.Name;
                byte[] bytes = new byte[4096];
                System.IO.Stream zipStream = zf.GetInputStream(item);
                // Copies the entry in 4 KB chunks.
                using (FileStream streamWriter = File.Create(path))
                {
                    StreamUtils.Copy(zipStream, streamWriter, bytes);
                }
            }

            // Releases the archive's file stream.
            zf.IsStreamOwner = true;
            zf.Close();

            // Builds the object from the extracted XML.
            return SavedXmlRootToObject(XDocument.Load(path), out obj);
        }

        /// <summary>
        /// The object under the Root element of a saved document (zip or tar form).
        /// </summary>
        private static bool SavedXmlRootToObject(XDocument xdoc, out object obj)
        {
            // Stays true only if Root, the class lookup and FromXml all succeed.
            bool result = true;
            obj = null;
            // The first node must be an element, or root is null and the Name access throws.
            XElement root = xdoc.FirstNode as XElement;

            // Only the local name is compared, so a namespaced Root also passes.
            if (root.Name.LocalName == "Root")
            {
                // Its name picks the class through GetObjectFromElementName.
                XElement elem = root.FirstNode as XElement;
                obj = GetObjectFromElementName(elem.Name.LocalName);
                // FromXml receives the first child element of the class element, not the class
                // element itself.
                elem = elem.FirstNode as XElement;

                // obj needs a FromXml(XElement) method returning bool.
                dynamic fromXmlObj = obj;
                if (fromXmlObj != null)
                {
                    // FromXml failure gives false.
                    if (!fromXmlObj.FromXml(elem))
                    {
                        result = false;
                    }
                }
                else
                {
                    // No class with that name.
                    result = false;
                }
            }

            else
            {
                // First element is not Root.
                result = false;
            }
            // Returns the outcome.
            return result;
        }

        /// <summary>
        /// The tar form of ObjectToZippedXml: the object's XML under the same Root element, as the
        /// one entry fileName.xml of the tar archive fileName in directoryPath.
        /// </summary>
        public static bool ObjectToTarredXml(object obj, string fileName, string directoryPath)
        {
            // Stays true unless ToXml fails.
            bool result = true;

            // Archive path, without an extension.
            string tarPath = Path.Combine(directoryPath, fileName);

            // Null when ToXml fails.
            XDocument xdoc = RootDocumentOf(obj);
            if (xdoc != null)
            {
                // Serialized in memory, so no temporary file is needed.
                MemoryStream xmlStream = new MemoryStream();
                xdoc.Save(xmlStream);
                byte[] bytes = xmlStream.ToArray();

                // FileMode.Create replaces an existing archive; UTF-8 encodes the entry name.
                using (TarOutputStream tar = new TarOutputStream(File.Open(tarPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None), Encoding.UTF8))
                {
                    // Entry named fileName.xml.
                    TarEntry entry = TarEntry.CreateTarEntry(fileName + ".xml");
                    // The size must be set before PutNextEntry, because the tar header is written
                    // with it and the bytes written must match it.
                    entry.Size = bytes.Length;
                    tar.PutNextEntry(entry);
                    tar.Write(bytes, 0, bytes.Length);
                    // Closes the entry after the data.
                    tar.CloseEntry();
                }
            }
            else
            {
                result = false;
            }
            // Returns whether the object was saved.
            return result;
        }

        /// <summary>
        /// Reads an object written by ObjectToTarredXml: the first entry of the tar archive holds
        /// the XML. False when the file is no tar archive, holds no entry or no Root element.
        /// </summary>
        public static bool TarredXmlToObject(string pathToTarredFile, out object obj)
        {
            // Reads only the first entry.
            obj = null;
            // Receives the first entry's bytes.
            MemoryStream xmlStream = new MemoryStream();

            // The file is opened even for non-tar files; the check comes from reading the first
            // header.
            using (TarInputStream tar = new TarInputStream(File.OpenRead(pathToTarredFile), Encoding.UTF8))
            {
                try
                {
                    // No entry gives false.
                    if (tar.GetNextEntry() == null)
                    {
                        return false;
                    }
                }
                // a block that is no tar header (a zip's first bytes) may also read as a negative size or a time before 1970
                catch (Exception e) when (e is TarException || e is ArgumentOutOfRangeException)
                {
                    // Not a tar archive.
                    return false;
                }
                // Copies the first entry's bytes.
                tar.CopyEntryContents(xmlStream);
            }
            // Rewound so XDocument.Load reads from the start.
            xmlStream.Position = 0;

            // Builds the object from the XML.
            return SavedXmlRootToObject(XDocument.Load(xmlStream), out obj);
        }

        /// <summary>
        /// The bytes form of TarredXmlToObject, as a device sends a project file: a tar archive,
        /// gzipped or not, whose first entry holds the XML; version is the Root's Version.
        /// </summary>
        public static bool TarredXmlToObject(byte[] array, out object obj, out int version)
        {
            // Stay at these values on early failure.
            obj = null;
            version = 0;
            Stream data = new MemoryStream(array);
            // Bytes 1F 8B are the gzip signature; such data is unpacked on the fly before tar
            // reading.
            if (array.Length > 1 && array[0] == 0x1F && array[1] == 0x8B)
            {
                data = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(data);
            }
            // Receives the first entry's bytes.
            MemoryStream xmlStream = new MemoryStream();
            using (TarInputStream tar = new TarInputStream(data, Encoding.UTF8))
            {
                // No entry gives false.
                if (tar.GetNextEntry() == null)
                {
                    return false;
                }
                // Copies the first entry's bytes.
                tar.CopyEntryContents(xmlStream);
            }
            // Rewound so XDocument.Load reads from the start.
            xmlStream.Position = 0;
            XDocument xdoc = XDocument.Load(xmlStream);
            // version stays 0 when the first element is missing or its Version attribute is absent
            // or not an integer.
            int.TryParse((string)(xdoc.FirstNode as XElement)?.Attribute("Version"), out version);
            // Builds the object from the XML.
            return SavedXmlRootToObject(xdoc, out obj);
        }

        /// <summary>
        /// An object sent in its packet form: the packet's payload is the object's XML, whose
        /// element is the class name without its leading "C"; version is the payload's version.
        /// </summary>
        public static bool BinaryDataToObject(byte[] array, out object obj, out int version)
        {
            // Stay at these values on early failure.
            obj = null;
            version = 0;
            // Any exception, including a bad signature (which leaves the payload array null),
            // invalid XML or a missing class method, becomes false.
            try
            {
                // Parsing starts at byte 0.
                uint index = 0;
                SPacket packet = ByteArrayToPacket(array, ref index);
                // Payload version, not packet version.
                version = packet.Payload.Header.PayloadVersion;
                XElement elem = XElement.Parse(Encoding.UTF8.GetString(packet.Payload.Payload));
                // The class name is "C" plus the element name; for example, element Foo creates
                // class CFoo.
                obj = GetObjectFromElementName("C" + elem.Name.LocalName);
                dynamic fromPacket = obj;
                // obj needs SetPacketData(SPacket) returning bool; a null obj short-circuits to
                // false.
                return obj != null && fromPacket.SetPacketData(packet);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool ZippedXmlToObject(byte[] array, out object obj, out int version)
        {
            // Stays true only if Root, the class lookup and FromXml all succeed.
            bool result = true;
            // Stays 0 if Root is not found.
            version = 0;
            obj = null;
            // Fixed temp path, the same one the path-based overload uses.
            string path = Path.Combine(Path.GetTempPath(), "Temp.xml");

            // Not guarded, unlike the path-based overload; a non-zip array throws.
            ZipFile zf = new ZipFile(new MemoryStream(array));

            // Every entry is written to the same temp file, so the last one is parsed.
            foreach (ZipEntry item in zf)
            {
                string filename = item.Name;
                byte[] bytes = new byte[4096];
                System.IO.Stream zipStream = zf.GetInputStream(item);
                // Copies the entry in 4 KB chunks.
                using (FileStream streamWriter = File.Create(path))
                {
                    StreamUtils.Copy(zipStream, streamWriter, bytes);
                }
            }

            // Releases the archive's stream.
            zf.IsStreamOwner = true;
            zf.Close();

            // Loads the extracted XML.
            XDocument xdoc = XDocument.Load(path);

            if (xdoc != null)
            {
                // The first node must be the Root element.
                XElement root = xdoc.FirstNode as XElement;
                if (root.Name.LocalName == "Root")
                {
                    // Reads Root's first attribute by position. In documents from RootDocumentOf
                    // that attribute is Version.
                    version = Convert.ToInt32(root.FirstAttribute.Value);
                    // Its name picks the class.
                    XElement elem = root.FirstNode as XElement;
                    obj = GetObjectFromElementName(elem.Name.LocalName);
                    // FromXml receives the class element's first child, as in
                    // SavedXmlRootToObject.
                    elem = elem.FirstNode as XElement;

                    // obj needs a FromXml(XElement) method returning bool.
                    dynamic fromXmlObj = obj;
                    if (fromXmlObj != null)
                    {
                        // FromXml failure gives false.
                        if (!fromXmlObj.FromXml(elem))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        // No class with that name.
                        result = false;
                    }
                }
                else
                {
                    // First element is not Root.
                    result = false;
                }
            }
            // Returns the outcome.
            return result;
        }

        /// <summary>
        /// Creates an instance of the first type in this assembly whose simple name, without
        /// namespace, equals name, or returns null when none matches.
        /// </summary>
        public static object GetObjectFromElementName(string name)
        {
            object obj = null;

            // Names are compared case-sensitively and every type is scanned on each call; nested
            // types match by their own name too.
            List<Type> types = new List<Type>(Assembly.GetExecutingAssembly().GetTypes().Where(x => x.Name == name));
            if (types.Count > 0)
            {
                // Uses the public parameterless constructor and throws MissingMethodException if
                // there is none.
                obj = Activator.CreateInstance(types[0]);
            }
            // Returns the instance or null.
            return obj;
        }

    }    
}
