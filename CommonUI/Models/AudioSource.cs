/*
 * Pairs a location ID with a name; both are set once in the constructor and have no setters.
 */
namespace CommonUI.Models
{
    using DmsProtocol_V1;

    public class AudioSource
    {
        public AudioSource(CLocationID locationID, string name)
        {
            this.LocationID = locationID;
            this.Name = name;
        }

        public CLocationID LocationID { get; }

        public string Name { get; }
    }
}
