/*
 * Troubleshooting modes: unmute outputs, unmute inputs, activate a beam, or DownloadConsoleAILite.
 */
namespace CommonUI.ViewModels
{
    public enum TroubleshootingMode
    {
        UnMuteOutputs,
        UnmuteInputs,
        ActivateBeam,
        DownloadConsoleAILite
    }
}
