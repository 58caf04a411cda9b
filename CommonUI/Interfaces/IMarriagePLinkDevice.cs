/*
 * P-Link device with a settable name and a read-only serial number.
 */
namespace CommonUI.Interfaces
{
    public interface IMarriagePLinkDevice
    {
        string Name { get; set; }
        string SerialNumber { get; }
    }
}
