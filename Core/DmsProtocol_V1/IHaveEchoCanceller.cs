/*
 * Exposes a microphone's echo-canceller settings and meters, with its addresses borrowed from the
 * channel it also is.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with an echo canceller.
    /// </summary>
    public interface IHaveEchoCanceller : INotifyPropertyChanged
    {
        /// <summary>
        /// By default both addresses come from IChannel, so an implementer that is not an IChannel
        /// reads null unless it declares its own.
        /// </summary>
        CLocationID LocationID => (this as IChannel)?.LocationID;
        CLocationID RoomLocationID => (this as IChannel)?.RoomLocationID;
        CMeter PreGainMeter { get; }
        byte CoarseGain { get; }
        short RefGain { get; }
        byte PushToTalkEnable { get; }
        decimal PushToTalkThreshold { get; }
        byte EchoCancelEnable { get; }
        byte NonLinearProcessing { get; }
        CMeter ERLMeter { get; }
        CMeter ERLEMeter { get; }
    }
}
