/*
 * Copies another CGlobalSystem's settings into this instance: the ID and location strings are
 * assigned directly, while the SNMP settings, commands and location ID are each built anew from
 * the source's objects.
 */
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        public void SetValues(CGlobalSystem globalsystem)
        {
            ID = globalsystem.ID;
            CountryString = globalsystem.CountryString;
            StateString = globalsystem.StateString;
            CityString = globalsystem.CityString;
            CompanyString = globalsystem.CompanyString;
            BuildingString = globalsystem.BuildingString;
            RegionString = globalsystem.RegionString;
            SNMP = new CSNMPSettings(globalsystem.SNMP);
            // Indices 0 through 254 are copied, so both CommandList arrays need at least 255 slots
            // or indexing throws.
            for (int i = 0; i < 255; i++)
            {
                CommandList[i] = new CCommand(globalsystem.CommandList[i]);
            }
            LocationID = new CLocationID(globalsystem.LocationID);
        }
    }
}
