using BusinessModels;
using Common;
using Common.Helpers;
using DmsProtocol_V1;

namespace BMA360Dante.Models
{
    /// <summary>
    /// The administration actions on the connected BMA360 Dante, each sent through the business
    /// manager: push a project file, save the device configuration to a file, restart, and
    /// restore factory defaults.
    /// </summary>
    public static class BMA360DanteModel
    {
        /// <summary>
        /// The device handler opens the file by this path and sends its settings to the device.
        /// </summary>
        public static EErrorCode SendProjectFile(string fileName)
        {
            return BusinessManager.Manager.SendCommand(new CSetSystemFileCmd
            {
                Name = "*",
                BinaryFilename = fileName
            });
        }

        /// <summary>
        /// Writes the project held for the connected device to the file, stamped with this
        /// program's version.
        /// </summary>
        public static EErrorCode SaveDocument(string fileName)
        {
            return BusinessManager.Manager.SaveProject(fileName, AdminUtils.GetMainExecutableVersion());
        }

        public static EErrorCode ExecuteRebootSequence()
        {
            return BusinessManager.Manager.SendCommand(new CSystemResetCmd());
        }

        public static EErrorCode ExecuteFactoryDefaultSequence()
        {
            return BusinessManager.Manager.SendCommand(new CSystemDefaultCmd());
        }
    }
}
