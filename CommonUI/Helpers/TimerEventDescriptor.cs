/*
 * Plain data holder for a scheduled timer event, with every setting, dates, times and recurrence
 * included, kept as a nullable string and not parsed or checked here.
 */
namespace CommonUI.Helpers;

    public class TimerEventDescriptor
    {
        public string? EventName { get; set; }
        public string? EventDescription { get; set; }
        public string? EventType { get; set; }
        public string? StartDate { get; set; }
        public string? StartTime { get; set; }
        public string? EndDate { get; set; }
        public string? EndTime { get; set; }
        public string? Recurrence { get; set; }
        public string? Weekdays { get; set; }
        public string? Day { get; set; }
        public string? CommandLine { get; set; }
    }
