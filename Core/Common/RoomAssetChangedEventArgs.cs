using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// Room assets changed event args.
    /// </summary>
    public class RoomAssetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the RoomAssetChangedEventArgs class.
        /// </summary>
        /// <param name="objectLocationID"></param>
        /// <param name="type"></param>
        public RoomAssetChangedEventArgs(CLocationID objectLocationID, EAssetChangeType type)
        {
            // Despite the parameter name, the value lands in RoomLocationID. Both setters are
            // public, so one handler can change what later handlers see.
            RoomLocationID = objectLocationID;
            ChangeType = type;
        }

        /// <summary>
        /// Gets or sets the RoomLocation ID.
        /// </summary>
        public CLocationID RoomLocationID { get; set; }

        /// <summary>
        /// Gets or sets the ChangeType.
        /// </summary>
        public EAssetChangeType ChangeType { get; set; }

    }

    public delegate void RoomAssetChangedEventHandler(object sender, RoomAssetChangedEventArgs e);
}
