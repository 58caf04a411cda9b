using PelreTix;
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A device command of the data model: it turns itself into a packet and back.
    /// </summary>
    public interface IRCommand : ICmd
    {
        Constants.EPayloadType PayloadType { get; }
        bool SuccessStatus { get; }
        C1Packet.SPacket GetPacketData();
        void SetDefaultValues();
        bool IsValid();
    }
}
