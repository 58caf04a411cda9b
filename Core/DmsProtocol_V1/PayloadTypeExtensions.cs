using C1Logger;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The log level at which a command of a payload type is written: meters, heartbeats and live
    /// values come several times a second, so they go only to the most detailed level.
    /// </summary>
    public static class PayloadTypeExtensions
    {
        public static ELogLevels CommandTypeToDebugLogLevel(this Constants.EPayloadType payloadType)
        {
            switch (payloadType)
            {
                case Constants.EPayloadType.MeterCmd:
                case Constants.EPayloadType.Heartbeat:
                case Constants.EPayloadType.GetLiveValues:
                    return ELogLevels.Command;
                default:
                    return ELogLevels.Debug;
            }
        }
    }
}
