/*
 * Receives notice when a P-Link device's serial number match or name match changes.
 */
namespace CommonUI.Interfaces
{
    public interface IPriest
    {
        void SerialNumberMatchChanged(IMarriagePLinkDevice pLinkDevice);
        void NameMatchChanged(IMarriagePLinkDevice pLinkDevice);
    }
}
