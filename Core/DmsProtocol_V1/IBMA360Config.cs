using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The beam set-up of a BMA 360 microphone (the BMA 360 channel and the BMA 360 Dante
    /// microphone): room geometry, rotation and its custom beams, as the custom-beam editor reads
    /// and changes them.
    /// </summary>
    public interface IBMA360Config : INotifyPropertyChanged
    {
        CLocationID LocationID { get; }
        CLocationID RoomLocationID { get; }
        decimal CeilingHeight { get; }
        short BeamRotation { get; }
        byte MeasurementUnits { get; }
        bool CustomBeam { get; }
        uint EnabledCustomBeams { get; set; }
        uint AllocatedCustomBeams { get; }
        ushort BeamPattern { get; }
    }
}
