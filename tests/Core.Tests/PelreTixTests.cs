/*
 * Round-trips data through the PelreTix codecs and checks that what comes back matches what went
 * in. It covers binary packets and payloads from C1Packet, fixed-width number strings and typed
 * byte values, EPA frames from CommPacketStruct, objects saved as zipped XML files, and model
 * commands that EPAT2DM turns into EPA XML packets and rebuilds. Each test builds a value,
 * serializes it, parses the result and compares fields. Some tests then feed cut, damaged or split
 * input to show how the parsers refuse it or join it back together.
 */
using System.IO;
using System.Text;
using CVersion = DmsProtocol_V1.CVersion;
using EPATimp2RoomR_V9;
using PelreTix;
using Xunit;

// C1Packet.ZippedXmlToObject unpacks through one fixed temp file, as the program does: test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Tests
{
    public class PelreTixTests
    {
        [Fact]
        public void FramesAndReadsBackBinaryPacket()
        {
            C1Packet.InitPacket(out C1Packet.SPacket packet, 42, 3);
            packet.Payload.Payload = Encoding.UTF8.GetBytes("hello");
            // The length fields are filled in before serializing, and the check below expects the
            // header's PacketLength to equal the serialized byte count.
            C1Packet.CalculatePacketLength(ref packet);

            byte[] bytes = C1Packet.PacketToByteArray(packet);
            uint index = 0;
            // The reader advances index past what it consumed, so an index equal to the array
            // length shows that the whole packet was read and nothing more.
            C1Packet.SPacket back = C1Packet.ByteArrayToPacket(bytes, ref index);

            Assert.Equal(C1Packet.PacketSignature, back.Header.PacketSignature);
            Assert.Equal(C1Packet.PacketVersion, back.Header.PacketVersion);
            Assert.Equal((uint)bytes.Length, back.Header.PacketLength);
            Assert.Equal((uint)bytes.Length, index);
            Assert.Equal(42, back.Payload.Header.PayloadType);
            Assert.Equal(3, back.Payload.Header.PayloadVersion);
            Assert.Equal("hello", Encoding.UTF8.GetString(back.Payload.Payload));

            C1Packet.InitPayload(out C1Packet.SPayload payload, 7, 1);
            payload.Payload = new byte[] { 1, 2, 3 };
            // A payload has its own length step and can be framed and read back on its own,
            // without the outer packet header.
            C1Packet.CalculatePayloadLength(ref payload);
            uint payloadIndex = 0;
            C1Packet.SPayload payloadBack = C1Packet.ByteArrayToPayload(C1Packet.PayloadToByteArray(payload), ref payloadIndex);
            Assert.Equal(7, payloadBack.Header.PayloadType);
            Assert.Equal(new byte[] { 1, 2, 3 }, payloadBack.Payload);
        }

        [Fact]
        public void WritesAndReadsFixedWidthNumbersAndTypedValues()
        {
            // Each field is 5 characters wide: 123 becomes 00123, -42 becomes -0042 with the sign
            // taking one column, and 1.5 becomes 001.5 with the point taking one.
            string text = C1Packet.ConvertNumberToString(123, 5, 3)
                + C1Packet.ConvertNumberToString(-42, 5, 3)
                + C1Packet.ConvertNumberToString(1.5m, 5, 3);
            Assert.Equal("00123-0042001.5", text);
            // a number shorter than its field
            Assert.Equal("0005", C1Packet.ConvertNumberToString(5, 4, 7));

            // Reading goes back through the same widths; each call moves index on by 5, so three
            // reads end at 15.
            int index = 0;
            Assert.Equal(123m, C1Packet.ConvertStringToNumber(text, ref index, 5));
            Assert.Equal(-42m, C1Packet.ConvertStringToNumber(text, ref index, 5));
            Assert.Equal(1.5m, C1Packet.ConvertStringToNumber(text, ref index, 5));
            Assert.Equal(15, index);

            // Each value is written to bytes and read back through the same EDataType: a negative
            // Int_32, a UInt_16 above the signed 16-bit range, a Boolean, a negative Decimal and a
            // UTF-8 string with a non-ASCII character.
            Assert.Equal(-70000, C1Packet.BytesToObject(Constants.EDataType.Int_32, C1Packet.ObjectToBytes(Constants.EDataType.Int_32, -70000)));
            Assert.Equal((ushort)65000, C1Packet.BytesToObject(Constants.EDataType.UInt_16, C1Packet.ObjectToBytes(Constants.EDataType.UInt_16, (ushort)65000)));
            Assert.Equal(true, C1Packet.BytesToObject(Constants.EDataType.Boolean, C1Packet.ObjectToBytes(Constants.EDataType.Boolean, true)));
            Assert.Equal(-2.25m, C1Packet.BytesToObject(Constants.EDataType.Decimal, C1Packet.ObjectToBytes(Constants.EDataType.Decimal, -2.25m)));
            Assert.Equal("Zone ä", C1Packet.BytesToObject(Constants.EDataType.UTF8_String, C1Packet.ObjectToBytes(Constants.EDataType.UTF8_String, "Zone ä")));
        }

        [Fact]
        public void BuildsAndParsesEpaV9Frame()
        {
            var packet = new CommPacketStruct
            {
                CommandType = (uint)Constants.EPayloadType.XMLCmd,
                PacketType = (uint)Constants.EPacketType.PtRequest,
                Status = (uint)Constants.EStatus.StatusSuccess,
                Response = 7,
                PayloadData = "<A/>42"
            };
            byte[] frame = packet.GetDataStream();

            // The six characters of "<A/>42" are the only bytes beyond the minimum frame length,
            // and the frame starts with 1 and ends with 2.
            Assert.Equal(packet.MinimumPacketLength + 6, (uint)frame.Length);
            Assert.Equal(1, frame[0]);
            Assert.Equal(2, frame[frame.Length - 1]);

            var back = new CommPacketStruct(frame);
            Assert.Equal(CommPacketStruct.EErrorCodes.None, back.LastError);
            // Revision was never set on the packet, yet the parsed frame reports 9.
            Assert.Equal(9u, back.Revision);
            Assert.Equal((uint)frame.Length, back.FrameLength);
            Assert.Equal((uint)Constants.EPayloadType.XMLCmd, back.CommandType);
            Assert.Equal((uint)Constants.EPacketType.PtRequest, back.PacketType);
            Assert.Equal((uint)Constants.EStatus.StatusSuccess, back.Status);
            Assert.Equal(7u, back.Response);
            Assert.Equal("<A/>42", back.PayloadData);

            // A frame cut off before its end byte is refused.
            Assert.False(back.SetDataFromStream(frame[..^1]));
            // Zeroing the end byte keeps the frame's length, and the parser records
            // InvalidLastByte in LastError.
            frame[frame.Length - 1] = 0;
            Assert.False(back.SetDataFromStream(frame));
            Assert.Equal(CommPacketStruct.EErrorCodes.InvalidLastByte, back.LastError);
        }

        [Fact]
        public void SavesObjectAsZippedXmlAndLoadsIt()
        {
            // A fresh random folder under the temp path keeps runs apart, and the finally block
            // deletes it with everything in it.
            string folder = Path.Combine(Path.GetTempPath(), "PelreTixTests_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                var version = new CVersion { Major = 8, Minor = 6, Revision = 11, Build = 3 };
                Assert.True(C1Packet.ObjectToZippedXml(version, "version.zip", folder));
                string zipPath = Path.Combine(folder, "version.zip");
                Assert.True(File.Exists(zipPath));
                // The archive is written under the given name inside the given folder, with no XML
                // file left next to it.
                Assert.False(File.Exists(zipPath + ".xml"));

                // Loading needs only the archive path and returns the result as object, so its
                // type is checked before its fields.
                Assert.True(C1Packet.ZippedXmlToObject(zipPath, out object loaded));
                var back = Assert.IsType<CVersion>(loaded);
                Assert.Equal(8, back.Major);
                Assert.Equal(6, back.Minor);
                Assert.Equal(11, back.Revision);
                Assert.Equal(3, back.Build);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TurnsModelCommandIntoEpaXmlPacketsAndBack()
        {
            var translator = new EPAT2DM();
            var cmd = new DmsProtocol_V1.CSetValueCmd { PropertyID = 42, PropertyIndex = 3 };

            // One command may come out as several packets; each is fed to the translator in turn,
            // and only the command produced by the last one is checked.
            Assert.True(translator.CreateXmlCommand(cmd, out var packets));
            Assert.NotEmpty(packets);
            DmsProtocol_V1.ICmd back = null;
            foreach (var packet in packets)
            {
                translator.CreateCmdFromXmlCmd(packet, out back, out _);
            }

            var read = Assert.IsType<DmsProtocol_V1.CSetValueCmd>(back);
            Assert.Equal(42u, read.PropertyID);
            Assert.Equal(3, read.PropertyIndex);

            // The same XML in three pieces, with a single packet sent between the first two:
            // the single one is read on its own and the pieces still join.
            var xml = new EpaXmlCommand();
            // The first packet's payload is decoded to get the command's XML text, which is then
            // cut at characters 10 and 20, so it must be longer than 20 characters for the slices
            // to work.
            xml.SetEPACommandPayload(new CommPacketStruct(packets[0]).PayloadData);
            string pv = xml.XML.XML_PV;
            // Piece reuses the one decoded EpaXmlCommand, overwriting its part number, a part
            // count of 3 and the text with its length, and then wraps the re-encoded payload in an
            // XMLCmd frame.
            byte[] Piece(int cur, string text)
            {
                xml.XML.XML_CUR = cur;
                xml.XML.XML_MAX = 3;
                xml.XML.XML_PV = text;
                xml.XML.PvLength = text.Length;
                string payload = string.Empty;
                xml.GetEPACommandPayload(ref payload);
                return new CommPacketStruct { CommandType = (uint)Constants.EPayloadType.XMLCmd, PayloadData = payload }.GetDataStream();
            }
            translator.CreateXmlCommand(new DmsProtocol_V1.CSetValueCmd { PropertyID = 7 }, out var single);
            translator.CreateCmdFromXmlCmd(Piece(1, pv[..10]), out back, out _);
            // The single-packet command that arrives between pieces comes back at once with
            // PropertyID 7, so the translator keeps it apart from the unfinished pieces.
            translator.CreateCmdFromXmlCmd(single[0], out back, out _);
            Assert.Equal(7u, Assert.IsType<DmsProtocol_V1.CSetValueCmd>(back).PropertyID);
            translator.CreateCmdFromXmlCmd(Piece(2, pv[10..20]), out back, out _);
            translator.CreateCmdFromXmlCmd(Piece(3, pv[20..]), out back, out _);
            // Only after piece 3 of 3 does the joined XML yield the first command, PropertyID 42.
            Assert.Equal(42u, Assert.IsType<DmsProtocol_V1.CSetValueCmd>(back).PropertyID);
        }
    }
}
