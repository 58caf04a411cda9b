/*
 * Gathers the channels of the set as filter channels and reports whether the selected channel
 * offers crossover filter types. FilterChannels is rebuilt from Channels whenever the data model
 * objects change. After the rebuild, DataModelObjectsChangedEvent tells listeners which channel is
 * selected.
 */
namespace CommonUI.Models
{
    using System.Collections.Generic;
    using System.Linq;

    using DmsProtocol_V1;
    using static DmsProtocol_V1.Constants;

    using CommonUI.Helpers;

    public class AudioFilterModel : ExtendedChannelModel
    {
        public event DataModelObjectsChangedDelegate DataModelObjectsChangedEvent;

        public List<IHaveFilters> FilterChannels { get; private set; } = new List<IHaveFilters>();

        public AudioFilterModel() : base()
        {
            this.FilterChannels = new List<IHaveFilters>();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// True when any filter type available for the selected channel matches the low-pass,
        /// high-pass or band-pass description, compared without regard to case.
        /// </summary>
        public bool HasCrossover
        {
            get
            {
                return FilterModelHelper.GetAvailableFilterTypes((IHaveFilters)this.SelectedChannel).Where(f =>
                            f.Equals(PropertyHelpers.GetEnumResDescription(EFilterType.LPfilter),
                                System.StringComparison.OrdinalIgnoreCase) ||
                            f.Equals(PropertyHelpers.GetEnumResDescription(EFilterType.HPfilter),
                                System.StringComparison.OrdinalIgnoreCase) ||
                            f.Equals(PropertyHelpers.GetEnumResDescription(EFilterType.BPfilter),
                                System.StringComparison.OrdinalIgnoreCase))
                    .Any();
            }
        }

        /// <summary>
        /// Slope and high/low controls are available exactly when HasCrossover is true.
        /// </summary>
        public bool IsSlopeAvailable => this.HasCrossover;

        public bool IsHighLowAvailable => this.HasCrossover;

        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            this.FilterChannels.Clear();
            foreach (var channel in this.Channels)
            {
                this.FilterChannels.Add((IHaveFilters)channel);
            }

            // The event carries SelectedChannel, not the argument passed in.
            this.DataModelObjectsChangedEvent?.Invoke(this, this.SelectedChannel);
        }
    }

    public delegate void DataModelObjectsChangedDelegate(object sender, IChannel channel);
}
