using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Device properties with communication-test settings.
    /// </summary>
    public interface IHaveCommunicationTestProps
    {
        CCommunicationTestProps CommunicationTestProps { get; }
    }
}
