namespace DmsProtocol_V1
{
    /// <summary>
    /// The echo canceller of a Kanab unit's microphone.
    /// </summary>
    public interface IHaveKHDEchoCanceller
    {
        CLocationID LocationID { get; }
        byte EchoCancelEnable { get; }
        byte NonLinearProcessing { get; }
        CMeter ERLMeter { get; }
        CMeter ERLEMeter { get; }
    }
}
