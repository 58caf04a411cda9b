using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// Assets changed event args.
    /// </summary>
    public class AssetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Assets Changed Event Args
        /// </summary>
        /// <param name="objectLocationID"></param>
        /// <param name="type"></param>
        public AssetChangedEventArgs(CLocationID objectLocationID, EAssetChangeType type)
        {
            // Private setters, so the values are fixed once the event is raised.
            ObjectLocationID = objectLocationID;
            ChangeType = type;
        }

        /// <summary>
        /// Gets the object location ID.
        /// </summary>
        public CLocationID ObjectLocationID { get; private set; }

        /// <summary>
        /// Gets the ChangeType.
        /// </summary>
        public EAssetChangeType ChangeType { get; private set; }
    }

    public delegate void AssetChangedEventHandler(object sender, AssetChangedEventArgs e);
}
