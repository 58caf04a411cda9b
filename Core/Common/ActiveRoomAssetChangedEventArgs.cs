using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// Active Assets changed event args.
    /// </summary>
    public class ActiveRoomAssetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// roomLocationID
        /// </summary>
        /// <param name="objectRoomLocationID"></param>
        /// <param name="type"></param>
        public ActiveRoomAssetChangedEventArgs(CLocationID objectRoomLocationID, EActiveRoomAssetType type)
        {
            // Both setters are public, so one handler can change what later handlers see.
            RoomLocationID = objectRoomLocationID;
            RoomAssetType = type;
        }

        /// <summary>
        /// roomlocationID
        /// </summary>
        public CLocationID RoomLocationID { get; set; }

        /// <summary>
        /// roomtype
        /// </summary>
        public EActiveRoomAssetType RoomAssetType { get; set; }

    }

    public delegate void ActiveRoomAssetChangedEventHandler(object sender, ActiveRoomAssetChangedEventArgs e);
}
