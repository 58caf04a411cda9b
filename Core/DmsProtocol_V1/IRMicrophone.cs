/*
 * Exposes the processing blocks of a microphone channel: its filter array, gate, automatic gain
 * control and noise cancellation.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone channel.
    /// </summary>
    public interface IRMicrophone
    {
        CFilter[] Filter { get; }
        CGate Gate { get; }
        CAutomaticGainControl AGC { get; }
        CNoiseCancellation NoiseCancellation { get; }
    }
}
