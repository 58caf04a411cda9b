/*
 * Describes a command about one group: its group type, message and payload type, a success flag,
 * and conversion to a packet and back.
 */
using PelreTix;
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A command that names one group.
    /// </summary>
    public interface ISingleOperandGroupCommand
    {
        uint GroupType { get; }
        string Message { get; }
        Constants.EPayloadType PayloadType { get; }
        bool SuccessStatus { get; }
        C1Packet.SPacket GetPacketData();
        bool SetPacketData(C1Packet.SPacket packet);
    }
}
