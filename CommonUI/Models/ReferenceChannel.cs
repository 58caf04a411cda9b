/*
 * Refers to a channel in one of two ways. It holds either a name and location alone, with Channel
 * left null, or a channel object whose name and location are read into the properties once at
 * construction.
 */
namespace CommonUI.Models
{
    using System;

    using DmsProtocol_V1;

    public class ReferenceChannel
    {
        public ReferenceChannel(string name, CLocationID locationID)
        {
            this.Channel = null;
            this.Name = name;
            this.LocationID = new CLocationID(locationID);
        }

        public ReferenceChannel(IChannel channel)
        {
            _ = channel ?? throw new NullReferenceException(nameof(channel));

            this.Channel = channel;
            this.Name = this.Channel.Name;
            this.LocationID = this.Channel.LocationID;
        }

        public IChannel Channel { get; }

        public string Name { get; private set; }

        public CLocationID LocationID { get; private set; }
    }
}
