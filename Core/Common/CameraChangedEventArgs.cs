using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// Cameras changed event args.
    /// </summary>
    public class CameraChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes camera changed event args.
        /// </summary>
        /// <param name="camLocationID"></param>
        /// <param name="type"></param>
        public CameraChangedEventArgs(CLocationID camLocationID, EAssetChangeType type)
        {
            // Private setters, so the values are fixed once constructed.
            CameraLocationID = camLocationID;
            ChangeType = type;
        }

        /// <summary>
        /// Gets the CameraLocation ID.
        /// </summary>
        public CLocationID CameraLocationID { get; private set; }

        /// <summary>
        /// Gets the ChangeType.
        /// </summary>
        public EAssetChangeType ChangeType { get; private set; }
    }

    public delegate void CameraChangedEventHandler(object sender, CameraChangedEventArgs e);
}
