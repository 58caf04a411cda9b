using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A beamforming microphone with zones.
    /// </summary>
    public interface IBMAZones : INotifyPropertyChanged
    {
        CLocationID LocationID => (this as IChannel)?.LocationID;
        CLocationID RoomLocationID => (this as IChannel)?.RoomLocationID;
        CBFZone[] BFZone { get; }
        /// <summary>The zones as a list (the same zone objects as BFZone).</summary>
        System.Collections.Generic.IList<CBFZone> BFZones => BFZone;
        CBFZone GetBFZone(uint index);
        bool SetBFZone(uint index, CBFZone obj);
    }
}
