using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// Crosspoint changed event args.
    /// </summary>
    public class CrosspointChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="crosspoint"></param>
        /// <param name="changeType"></param>
        /// <param name="isAssetRemoved"></param>
        public CrosspointChangedEventArgs(CCrosspoint crosspoint, ECrosspointChangeType changeType, bool isAssetRemoved = false)
        {
            Crosspoint = crosspoint;
            ChangeType = changeType;
            // False unless the caller says the asset was removed.
            IsAssetRemoved = isAssetRemoved;
        }

        /// <summary>
        /// Gets the Crosspoint.
        /// </summary>
        public CCrosspoint Crosspoint { get; }

        /// <summary>
        /// Gets the changeType.
        /// </summary>
        public ECrosspointChangeType ChangeType { get; }

        /// <summary>
        /// Gets whether the asset was removed.
        /// </summary>
        public bool IsAssetRemoved { get; }
    }

    public delegate void CrosspointChangedEventHandler(object sender, CrosspointChangedEventArgs e);
}
