/*
 * Plain data holder that pairs a partition letter with whether it is enabled; both properties are
 * settable and raise no change notification.
 */
using CommonUI.Helpers;

namespace CommonUI.Models
{
    public class PartitionCell
    {
        public PartitionCell(string letter, bool isEnabled)
        {
            Letter = letter;
            IsEnabled = isEnabled;
        }

        public string Letter { get; set; }

        public bool IsEnabled { get; set; }
    }
}
