/*
 * Holds a destination location, stored as a new CLocationID built from the one given, together
 * with its display name; neither can change after construction.
 */
using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class ChannelDestination
    {
        #region Constructor

        public ChannelDestination(CLocationID channelDestinationID, string name)
        {
            this.DestinationID = new CLocationID(channelDestinationID);
            this.Name = name;
        }

        #endregion Constructor
        #region Properties

        public CLocationID DestinationID { get; private set; }
        public string Name { get; private set; }

        #endregion Properties
    }
}
