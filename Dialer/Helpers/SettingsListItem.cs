/*
 * Pairs a settings entry's display name with an integer ID.
 */
namespace Dialer.Helpers
{
    public class SettingsListItem
    {
        public string SettingsName { get; set; }

        public int ID { get; set; }
    }
}
