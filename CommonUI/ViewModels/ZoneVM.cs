using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// One beam zone of a voice-lift channel (a cell of BeamRow): the zone's data and the channel
    /// it belongs to (null for the blank cells BeamRow fills short rows with).
    /// </summary>
    public class ZoneVM : ViewModelBase
    {
        public ZoneVM(CZone zone, VoiceLiftZoneVM owner)
        {
            Zone = zone;
            Owner = owner;
        }

        public CZone Zone { get; }

        public VoiceLiftZoneVM Owner { get; }
    }
}
