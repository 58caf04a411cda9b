/*
 * Event data for a truth-config change: the config, the change kind and a camera room location,
 * all fixed at construction.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    public class TruthConfigChangedEventArgs : EventArgs
    {
        public TruthConfigChangedEventArgs(CTruthConfig truthConfig, ETruthConfigChangeType changeType, CLocationID cameraRoomLocationID)
        {
            TruthConfig = truthConfig;
            ChangeType = changeType;
            // No argument is checked here, so null values are stored as given.
            CameraRoomLocationID = cameraRoomLocationID;
        }

        public CTruthConfig TruthConfig { get; }
        public ETruthConfigChangeType ChangeType { get; }
        public CLocationID CameraRoomLocationID { get; }
    }

    public delegate void TruthConfigChangedEventHandler(object sender, TruthConfigChangedEventArgs e);
}
