/*
 * Holds a user-defined dialer command: id, label, press and release command strings, and an
 * enabled flag.
 */
namespace Dialer.Helpers
{
    public class CustomDialerCommand
    {
        public int Id { get; set; }

        public string CustomLabel { get; set; }

        public string CustomPressCommand { get; set; }

        public string CustomReleaseCommand { get; set; }

        public bool IsEnabled { get; set; }
    }
}
