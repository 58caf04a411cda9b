/*
 * Declares private nested enums inside the converter class: audio codec codes, GPIO pin modes and
 * event trigger kinds.
 */
using DmsProtocol_V1;
using EPATimpProtocol_V8;

namespace RenroNor
{
    partial class RoomRConverter
    {
        enum ECodecs
        {
            G711_uLaw = 0,        // G.711 uLaw
            G711_aLaw = 1 << 3,   // G.711 aLaw
            /// <summary>
            /// G722 sets the aLaw bit 3 and also bit 0, giving 9; uLaw sets neither bit and is 0.
            /// </summary>
            G722 = 1 << 3 | 1,    // G.722
        }

        enum EGPIOPinType
        {
            OpenCollectorOutput = 0,
            PoweredLogicOutput = 1,
            LogicInput = 2
        };

        enum EEventType
        {
            None = 0,
            GPIOHigh = 1,
            GPIOLow = 2,
            Timer = 3,
            Logical = 4
        };
    }
}
