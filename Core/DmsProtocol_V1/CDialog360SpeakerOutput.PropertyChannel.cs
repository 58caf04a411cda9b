using PelreTix;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The members that make a Dialog 360 speaker output a property channel (a template can be
    /// made of it): its routable type, model ID, payload and serialized form.
    /// </summary>
    public partial class CDialog360SpeakerOutput : IWPropertyChannel
    {
        private uint _ModelID;

        public ERoutableType RoutableType { get { return ERoutableType.Dialog360SpeakerOutput; } }

        /// <summary>The ID of the channel's device model; 0 in a template.</summary>
        public uint ModelID
        {
            get { return _ModelID; }
            set { _ModelID = value; }
        }

        public C1Packet.SPayload Payload
        {
            get
            {
                GetPayloadData(out C1Packet.SPayload payload);
                return payload;
            }
        }

        public XElement Serialize()
        {
            XElement node = new XElement("RmRObj", new XAttribute("RmRType", "CDialog360SpeakerOutput"), new XAttribute("ObjectType", "DmsProtocol_V1.CDialog360SpeakerOutput"));
            // The speaker output is no routable channel of its own, so its XML form goes under the node.
            ToXml(ref node);
            return node;
        }
    }
}
