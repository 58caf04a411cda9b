/*
 * Describes one volume control: its command type, the press and release command strings, and a
 * slider-change notification string.
 */
using static CommonUI.Enumerations;
using Dialer.Models;

namespace Dialer.Helpers
{
    public class VolumeControlCommand
    {
        public EVolumeCommandType CmdType { get; set; }

        public string VolumeCommandPress { get; set; }

        public string VolumeCommandRelease { get; set; }

        public string VolumeSliderChangedNotification { get; set; }
    }

}
