using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A beamforming microphone with zones.
    /// </summary>
    public interface IHaveRBFZones
    {
        CBFZone[] BFZone { get; }
        CBFZone GetBFZone(uint index);
        bool SetBFZone(uint index, CBFZone obj);
    }
}
