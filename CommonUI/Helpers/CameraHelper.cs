using DmsProtocol_V1;

namespace CommonUI.Helpers
{
    /// <summary>
    /// The presets a LorneDex camera is allocated with: one enabled preset per entry of
    /// ExConstants.LornedexCameraConfigs (name and VISCA hex string), numbered from 0.
    /// </summary>
    public static class CameraHelper
    {
        public static List<CCameraPreset> GetLornedexCameraDefaultConfigs()
        {
            return ExConstants.LornedexCameraConfigs.Select((config, index) => new CCameraPreset
            {
                ID = (uint)index,
                IsEnabled = true,
                Name = config.Key,
                HexString = config.Value,
            }).ToList();
        }
    }
}
