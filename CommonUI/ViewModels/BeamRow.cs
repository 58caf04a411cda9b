/*
 * Presents one beam as a row across up to four VoiceLiftZoneVM entries. ZoneN returns
 * Zones[BeamNumber - 1] from the Nth list entry, so BeamNumber is 1-based. When the list has fewer
 * than N entries, a new ZoneVM over an empty CZone is returned instead of throwing. For example,
 * with two entries and BeamNumber 3, Zone2 is the second entry's Zones[2] and Zone3 is a
 * placeholder.
 */
using System.Collections.Generic;
using CommonUI.Helpers;
using CommonUI.ViewModels;

namespace CommonUI.ViewModels
{
    public class BeamRow
    {
        public BeamRow(int beamNumber, IList<VoiceLiftZoneVM> voiceLiftZoneVMs)
        {
            BeamNumber = beamNumber;
            VoiceLiftZoneVMs = voiceLiftZoneVMs;
        }

        public int BeamNumber { get; }

        public ZoneVM Zone1
        {
            get
            {
                // Set defaults for case where channel count is short of 4
                if (VoiceLiftZoneVMs.Count <= 0) return new ZoneVM(new DmsProtocol_V1.CZone(), null);
                // Each read with a short list builds a new placeholder, so repeated reads return
                // different instances.
                return VoiceLiftZoneVMs[0].Zones[BeamNumber - 1];
            }
        }

        public ZoneVM Zone2
        {
            get
            {
                if (VoiceLiftZoneVMs.Count <= 1) return new ZoneVM(new DmsProtocol_V1.CZone(), null);
                return VoiceLiftZoneVMs[1].Zones[BeamNumber - 1];
            }
        }

        public ZoneVM Zone3
        {
            get
            {
                if (VoiceLiftZoneVMs.Count <= 2) return new ZoneVM(new DmsProtocol_V1.CZone(), null);
                return VoiceLiftZoneVMs[2].Zones[BeamNumber - 1];
            }
        }

        public ZoneVM Zone4
        {
            get
            {
                if (VoiceLiftZoneVMs.Count <= 3) return new ZoneVM(new DmsProtocol_V1.CZone(), null);
                return VoiceLiftZoneVMs[3].Zones[BeamNumber - 1];
            }
        }

        private IList<VoiceLiftZoneVM> VoiceLiftZoneVMs { get; }


    }
}
