namespace DmsProtocol_V1
{
    /// <summary>
    /// Crosspoint switch states beside the routed types. A crosspoint sent with
    /// ESwitchTypeUndefined (-1) is deleted by the kernel manager (HandleAddCrosspointCmd).
    /// </summary>
    public enum ESwitchType : short
    {
        ESwitchTypeUndefined = -1
    }
}
