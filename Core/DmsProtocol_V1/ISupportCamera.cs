namespace DmsProtocol_V1
{
    /// <summary>A device that a camera can be allocated to; CameraProps holds the camera.</summary>
    public interface ISupportCamera
    {
        CCameraProps CameraProps { get; set; }
        CLocationID LocationID { get; }
    }
}
