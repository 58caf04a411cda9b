/*
 * Describes one problem found by an audit: its error code, issue type and group, the location IDs
 * and names of the device, subroom, preset and objects involved, short and full text, the ID of
 * the rule it breaks, and the views used to navigate to it.
 */
using static CommonUI.Enumerations;
using DmsProtocol_V1;
namespace CommonUI.Interfaces
{
    public interface IAuditIssue
    {
        EFileAuditErrorCode Code { get; set; }
        EIssueType Type { get; set; }
        EAuditGroup Group { get; set; }
        CLocationID DeviceID { get; set; }
        CLocationID PhysicalRoomID { get; set; }
        CLocationID SubroomID { get; set; }
        CLocationID PresetID { get; set; }
        CLocationID ObjectID { get; set; }
        string DeviceName { get; set; }
        string SubroomName { get; set; }
        string PresetName { get; set; }
        string ObjectName { get; set; }
        string SecondaryObjectName { get; set; }
        string ShortDescription { get; set; }
        string FullDescription { get; set; }
        int ViolatedRuleID { get; set; }
        EViewType NavigateViewType { get; set; }
        EFileAuditNavigationView FinalDestinationView { get; set; }
    }
}
