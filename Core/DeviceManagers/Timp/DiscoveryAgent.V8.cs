using System.Collections.Generic;
using DmsProtocol_V1;

namespace DeviceManagers.Timp
{
    /// <summary>
    /// The rest of DiscoveryAgent: discovery packets of the Timp units, through the v8 translator.
    /// </summary>
    internal partial class DiscoveryAgent
    {
        private RenroNor.EPAT2RoomR _V8Translator;

        partial void CreateV8Translator()
        {
            _V8Translator = new RenroNor.EPAT2RoomR();
        }

        partial void ConvertToV8(ICmd cmd, ref List<byte[]> packets, ref bool translated)
        {
            translated = _V8Translator.ConvertToEPA(cmd, out packets, null, out bool _);
        }

        partial void ConvertFromV8(byte[] packet, ref ICmd cmd)
        {
            _V8Translator.ConvertFromEpa(null, packet, out ICmd received, out bool _);
            cmd = received;
        }
    }
}
