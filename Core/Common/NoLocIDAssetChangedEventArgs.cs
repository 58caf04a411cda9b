using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// No Location ID Assets changed event args.
    /// </summary>
    public class NoLocIDAssetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the NoLocIDAssetChangedEventArgs class.
        /// </summary>
        /// <param name="objectLocationID"></param>
        /// <param name="type"></param>
        public NoLocIDAssetChangedEventArgs(CLocationID objectLocationID, EChangeType type)
        {
            // The value lands in ObjectRoomLocationID. ChangeType uses EChangeType, not the
            // EAssetChangeType of the other asset args.
            ObjectRoomLocationID = objectLocationID;
            ChangeType = type;
        }

        /// <summary>
        /// Gets the RoomLocation ID.
        /// </summary>
        public CLocationID ObjectRoomLocationID { get; private set; }

        /// <summary>
        /// Gets the ChangeType.
        /// </summary>
        public EChangeType ChangeType { get; private set; }
    }

    public delegate void NoLocIDAssetChangedEventHandler(object sender, NoLocIDAssetChangedEventArgs e);
}
