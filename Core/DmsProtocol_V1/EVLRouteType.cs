namespace DmsProtocol_V1
{
    /// <summary>
    /// Where a voice-lift channel takes its signal, as CVoiceLift.RouteType describes it
    /// (0 = pre-AEC, 1 = post-AEC).
    /// </summary>
    public enum EVLRouteType : byte
    {
        PreAEC = 0,
        PostAEC = 1,
    }
}
