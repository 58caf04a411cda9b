namespace DmsProtocol_V1
{
    /// <summary>
    /// Registers meters and presence points with the device so it reports their values.
    /// </summary>
    public interface IMeterManagerExt
    {
        void AddMeters(CMeter[] meters);
        void RemoveMeters(CMeter[] meters);
        void AddAudioPresence(CLocationID locationID);
        void RemoveAudioPresence(CLocationID locationID);
        void AddGatePresence(CLocationID locationID);
        void RemoveGatePresence(CLocationID locationID);
    }
}
