/*
 * Wiring report row that holds a channel type and a channel name.
 */
namespace CommonUI.Interfaces
{
    public interface IWiringReportChannelInfo
    {
        string ChannelType { get; set; }
        string ChannelName { get; set; }
    }
}
