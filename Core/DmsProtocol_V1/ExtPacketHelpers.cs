/*
 * Converts between the wire form of commands and typed command objects. The builder methods create
 * CSetValue or CGetValue objects for one property at a location, with values serialized by
 * C1Packet.ObjectToBytes. CommandDecoder works the other way: it reads the payload type from an
 * SPacket and fills the matching command class through SetPacketData. CCommand is an envelope
 * whose Cmd bytes hold one serialized packet; SPacketToCComand builds it with
 * C1Packet.PacketToByteArray, and CCommandToSPacket or the CCommand overload of CommandDecoder
 * unpack it with C1Packet.ByteArrayToPacket from offset zero. No state is kept between calls.
 */
using PelreTix;
using System;
using static PelreTix.C1Packet;
using static DmsProtocol_V1.Constants;

namespace DmsProtocol_V1
{
    public static class ExtPacketHelpers
    {
        /// <summary>
        /// Builds a set-value command that also names a group by ID and name. The value is turned
        /// into bytes according to dataType, and ValueArrayLength is taken from that array so the
        /// two always match; for example, if ObjectToBytes returns 4 bytes, ValueArrayLength is 4.
        /// </summary>
        public static IRCommand PropertyToIRCommand(UInt32 groupID, string groupName, CLocationID locationID, 
            UInt32 propertyID, Constants.EDataType dataType, object value)
        {
            // LocationID gets a new CLocationID constructed from the argument rather than the
            // caller's instance. PropertyTypeID stores dataType as one byte, so the enum value
            // must lie in 0–255 to be carried unchanged; the same number, widened to uint, selects
            // the encoding in ObjectToBytes below.
            CSetValue setValueCmd = new CSetValue()
            {
                LocationID = new CLocationID(locationID),
                PropertyID = propertyID,
                PropertyTypeID = (byte)dataType,
                GroupID = groupID,
                GroupName = groupName
            };

            byte[] xValue = C1Packet.ObjectToBytes((uint)dataType, value);
            setValueCmd.ValueArrayLength = (uint)xValue.Length;
            setValueCmd.ValueArray = xValue;

            setValueCmd.SuccessStatus = true;

            return setValueCmd;
        }

 
        /// <summary>
        /// Same as PropertyToIRCommand except that GroupID and GroupName are not set and keep
        /// whatever CSetValue initialises them to. It is declared as an extension on CLocationID,
        /// so it can be called as location.GenerateSetValueIRCommand(propertyID, dataType, value).
        /// </summary>
        public static IRCommand GenerateSetValueIRCommand(this CLocationID locationID,
     UInt32 propertyID, Constants.EDataType dataType, object value)
        {
            CSetValue setValueCmd = new CSetValue()
            {
                LocationID = new CLocationID(locationID),
                PropertyID = propertyID,
                PropertyTypeID = (byte)dataType,
            };

            byte[] xValue = C1Packet.ObjectToBytes((uint)dataType, value);
            setValueCmd.ValueArrayLength = (uint)xValue.Length;
            setValueCmd.ValueArray = xValue;

            setValueCmd.SuccessStatus = true;

            return setValueCmd;
        }

        /// <summary>
        /// Builds a read request: only location, property and type are set, and no value bytes are
        /// attached. Unlike the set builder it is not an extension method, so the location is
        /// passed as an ordinary first argument.
        /// </summary>
        public static IRCommand GenerateGetValueIRCommand(CLocationID locationID, uint propertyID, Constants.EDataType dataType)
        {
            CGetValue getValueCmd = new CGetValue()
            {
                LocationID = new CLocationID(locationID),
                PropertyID = propertyID,
                PropertyTypeID = (byte)dataType,
                SuccessStatus = true
            };
             return getValueCmd;
        }
        /// <summary>
        /// Turns a parsed packet into its typed command. Each case creates the command class for
        /// one payload type and hands the whole packet to SetPacketData, which fills the object's
        /// fields. The object is returned as IRCommand, so callers cast it or test its type to
        /// reach specific members.
        /// </summary>
        public static IRCommand CommandDecoder(SPacket cmdPacket)
        {

            // The header's PayloadType is cast to EPayloadType. A number with no named member is
            // still a valid enum value, so it reaches the default branch instead of throwing.
            switch ((EPayloadType)cmdPacket.Payload.Header.PayloadType)
            {
                case Constants.EPayloadType.SetValue:
                    {
                        CSetValue x = new CSetValue();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.GetValue:
                    {
                        CGetValue x = new CGetValue();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
 
                case Constants.EPayloadType.Connect:
                    {
                        CConnect x = new CConnect();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.Disconnect:
                    {
                        CDisconnect x = new CDisconnect();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.Discovery:
                    {
                        CDiscovery x = new CDiscovery();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                // The firmware payloads map to classes whose names differ from the payload names:
                // FirmwareStatus decodes to CFirmwareUpgradeStatus, and FirmwareUpload to
                // CFirmwareUpdate.
                case Constants.EPayloadType.FirmwareStatus:
                    {
                        CFirmwareUpgradeStatus x = new CFirmwareUpgradeStatus();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.FirmwareUpload:
                    {
                        CFirmwareUpdate x = new CFirmwareUpdate();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.GetLiveValues:
                    {
                        CGetLiveValues x = new CGetLiveValues();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.GetLog:
                    {
                        CGetLog x = new CGetLog();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.GetSystemFile:
                    {
                        CGetSystemFileCmd x = new CGetSystemFileCmd();
                        x.SetPacketData(cmdPacket);
                        return x;
                    }
                case Constants.EPayloadType.GpioOutputPinUpdate:
                    {
                        CGpioOutputPinUpdate a = new CGpioOutputPinUpdate();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.MacroDelay:
                    {
                        CMacroDelay a = new CMacroDelay();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.MatrixCmd:
                    {
                        CMatrixCmd a = new CMatrixCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.MeterCmd:
                    {
                        CMeterCmd a = new CMeterCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.RunCommand:
                    {
                        CRunCommand a = new CRunCommand();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.SetSystemFile:
                    {
                        CSetSystemFileCmd a = new CSetSystemFileCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.SystemDefault:
                    {
                        CSystemDefault a = new CSystemDefault();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.SystemReset:
                    {
                        CSystemReset a = new CSystemReset();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.SystemShutdown:
                    {
                        CSystemShutdown a = new CSystemShutdown();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.VersionCmd:
                    {
                        CVersionCmd a = new CVersionCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.VTable:
                    {
                        CVTableCmd a = new CVTableCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.HeartBeat:
                    {
                        CHeartBeat a = new CHeartBeat();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.DeleteFiles:
                    {
                        CDeleteFiles a = new CDeleteFiles();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.TransferFile:
                    {
                        CTransferFile a = new CTransferFile();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.DanteGlobalPortCmd:
                    {
                        CDanteGlobalPortCmd a = new CDanteGlobalPortCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.ClearMatrix:
                    {
                        CClearMatrix a = new CClearMatrix();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.PassFilterCmd:
                    {
                        CPassFilterCmd a = new CPassFilterCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.PeqFilterCmd:
                    {
                        CPeqFilterCmd a = new CPeqFilterCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.ShelvingFilterCmd:
                    {
                        CShelvingFilterCmd a = new CShelvingFilterCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.CrossoverFilterCmd:
                    {
                        CCrossoverFilterCmd a = new CCrossoverFilterCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.HornFilterCmd:
                    {
                        CHornFilterCmd a = new CHornFilterCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.NotchFilterCmd:
                    {
                        CNotchFilterCmd a = new CNotchFilterCmd();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.FileContainer:
                    {
                        CFileContainer a = new CFileContainer();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                case Constants.EPayloadType.ClearFilter:
                    {
                        CClearFilter a = new CClearFilter();
                        a.SetPacketData(cmdPacket);
                        return a;
                    }
                // Any payload type not listed, including numbers outside the enum, yields null
                // rather than an exception, so every caller must check for null. A new payload
                // type needs its own case here before it can be decoded.
                default:
                    return null;

            }
    }

        /// <summary>
        /// Unwraps a CCommand envelope and decodes the packet inside it. An envelope whose
        /// CmdLength is 0 returns null without parsing; the check reads CmdLength, not Cmd.Length,
        /// so it depends on the two agreeing.
        /// </summary>
        public static IRCommand CommandDecoder(CCommand cmdEnvelope)
        {
            UInt32 uiPacketIndex = 0;
            if (cmdEnvelope.CmdLength > 0)
            {
                // ByteArrayToPacket reads one SPacket starting at index 0. The index is passed by
                // ref but not read afterwards, so any bytes after the first packet are ignored.
                return CommandDecoder(C1Packet.ByteArrayToPacket(cmdEnvelope.Cmd, ref uiPacketIndex));
            }
            else return null;
        }

         /// <summary>
         /// Parses the envelope bytes into an SPacket without decoding the payload, for callers
         /// that need the raw packet. Unlike the CCommand overload of CommandDecoder, it does not
         /// test CmdLength first, so an empty envelope goes straight to ByteArrayToPacket.
         /// </summary>
         public static SPacket CCommandToSPacket(CCommand cmdEnvelope)
        {
            UInt32 uiPacketIndex = 0;
            return C1Packet.ByteArrayToPacket(cmdEnvelope.Cmd, ref uiPacketIndex);
        }

        /// <summary>
        /// Wraps a packet in a CCommand envelope, the reverse of CCommandToSPacket. Cmd holds the
        /// full serialized packet and CmdLength its byte count, so CommandDecoder(CCommand) sees a
        /// non-zero length for any packet that serializes to at least one byte.
        /// </summary>
        public static CCommand SPacketToCComand(SPacket packet)
        {
            CCommand cmd = new CCommand();
            // CmdID repeats the header's payload type, the same number CommandDecoder switches on
            // after unpacking.
            cmd.CmdID = packet.Payload.Header.PayloadType;
            byte[] btePacket = C1Packet.PacketToByteArray(packet);
            cmd.CmdLength = (uint)btePacket.Length;
            cmd.Cmd = btePacket;
            return cmd;
        }

    }
}
