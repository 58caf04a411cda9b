namespace CommonUI.Models
{
    using DmsProtocol_V1;

    /// <summary>Notch filter model used only in the feedback state machine.</summary>
    /// <remarks>Does not inherit from FilterModel as this model does not have all the functionality of the
    /// base class, what we are trying to do here is to make the model as small and efficient as possible.</remarks>
    public class FeedbackNotchFilterModel : CFilter
    {
        /// <summary>Supply an endpoints notch suppression filter.</summary>
        public FeedbackNotchFilterModel(CFeedbackNotch feedbacknotch)
            : base(feedbacknotch.Filter)
        {
            // The base constructor has already taken the filter values from feedbacknotch.Filter,
            // so only the index and the fixed flag come from the notch itself. A null
            // feedbacknotch throws before this line runs.
            ObjectIndex = feedbacknotch.ObjectIndex;
            FixedNode = feedbacknotch.FixedNode;
        }

        /// <summary>Is this notch filter false positive(not yet used on client) or an
        /// fixed filter node</summary>
        public bool FixedNode { get; private set; }
    }
}
