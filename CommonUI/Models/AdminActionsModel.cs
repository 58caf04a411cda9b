using BusinessModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// The device actions of the admin page (AdminActionsVM, after the user confirmed): restart
    /// the connected stack, or restore its factory defaults.
    /// </summary>
    public static class AdminActionsModel
    {
        internal static void ExecuteRebootSequence()
        {
            BusinessManager.Manager.SendCommand(new CSystemResetCmd());
        }

        internal static void ExecuteFactoryDefaultSequence()
        {
            BusinessManager.Manager.SendCommand(new CSystemDefaultCmd());
        }
    }
}
