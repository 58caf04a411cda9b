
/*
 * Defines the device kinds as an enum numbered upward from 1.
 */
namespace EPATimpProtocol_V8
{
    public partial class Constants
    {
        public enum EDevices
        {
            /// <summary>
            /// Starting at 1 leaves 0, the enum's default, matching no device.
            /// </summary>
            TIMP013 = 1,
            TIMP014,
            TIMP017,
            TIMP018,
            HUD001,
            HUD002
        }
    }
}
