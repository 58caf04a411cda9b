using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A Bluetooth channel.
    /// </summary>
    public interface IHaveRBluetoothDevSettings
    {
        decimal GainMin { get; }
        decimal GainMax { get; }
    }
}
