/*
 * Gets and sets zone mute state by beam number, and tells whether it is indeterminate.
 */
namespace CommonUI.Interfaces
{
    public interface IBeamZoneShapeVMSupport
    {
        bool IsBeamZoneMuteIndeterminate(uint beamNumber);
        byte GetZoneMuted(uint beamNumber);
        void SetZoneMuted(uint beamNumber, byte muted);
    }
}
