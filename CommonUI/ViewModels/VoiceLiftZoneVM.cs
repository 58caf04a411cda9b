using System.Collections.Generic;
using System.Linq;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The beam zones of one voice-lift channel, in beam order (Zones[n - 1] is beam n, as
    /// BeamRow reads them).
    /// </summary>
    public class VoiceLiftZoneVM : ViewModelBase
    {
        public VoiceLiftZoneVM(IEnumerable<CZone> zones)
        {
            Zones = (zones ?? Enumerable.Empty<CZone>()).Select(zone => new ZoneVM(zone, this)).ToList();
        }

        public IList<ZoneVM> Zones { get; }
    }
}
