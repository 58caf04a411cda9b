using System;
using EDataType = DmsProtocol_V1.Constants.EDataType;

namespace Common.Helpers
{
    /// <summary>
    /// Product names and project-file extensions (the shell's recent lists and file views).
    /// </summary>
    public static partial class AdminUtils
    {
        /// <summary>
        /// The product a stored family string names (the recent lists store EProduct names, e.g.
        /// "CP2", "BMA360Dante"); None when it names none.
        /// </summary>
        public static EProduct DeviceFamilyStrToProduct(string deviceFamily)
        {
            return Enum.TryParse(deviceFamily, true, out EProduct product) ? product : EProduct.None;
        }

        /// <summary>
        /// The product family whose project files carry the extension (with its dot, any case):
        /// CP2 files, old and new, are the Timp family. None for any other extension.
        /// </summary>
        public static EProduct FileExtToDeviceFamily(string extension)
        {
            switch (extension?.ToUpperInvariant())
            {
                case Constants.KanabFileExtension:
                    return EProduct.Kanab;
                case Constants.CP2FileExtension:
                case Constants.OldCP2FileExtension:
                    return EProduct.Timp;
                case Constants.HuddleFileExtension:
                case Constants.OldHuddleFileExtension:
                    return EProduct.Huddle;
                case Constants.ZalviroFileExtension:
                    return EProduct.Zalviro;
                case Constants.BMA360DanteFileExtension:
                    return EProduct.BMA360Dante;
                default:
                    return EProduct.None;
            }
        }

        /// <summary>
        /// The open-file dialog filter for a kernel's project files; every product's files for a
        /// type that has no project file of its own.
        /// </summary>
        public static string GetProductFileFilter(EDeviceTypes deviceType)
        {
            switch (deviceType)
            {
                case EDeviceTypes.Kanab:
                    return Constants.KanabFileFilter;
                case EDeviceTypes.Timp:
                    return Constants.CP2FileFilters;
                case EDeviceTypes.Huddle:
                    return Constants.HuddleFileFilters;
                case EDeviceTypes.Zalviro:
                    return Constants.ZalviroFileFilters;
                case EDeviceTypes.BMA360Dante:
                    return Constants.BMA360DanteFileFilter;
                default:
                    return Constants.AuroraFileFilters;
            }
        }

        /// <summary>
        /// The product of a device's node type (CVTableDevice.IDNode.Type), as the business manager
        /// sorts devices into kernels (BusinessManager.GetDeviceTypeFromDataType): the CP2 (Timp)
        /// family is CP2; None for any other type.
        /// </summary>
        public static EProduct DeviceTypeToProductType(uint type)
        {
            switch (BusinessModels.BusinessManager.GetDeviceTypeFromDataType(type))
            {
                case EDeviceTypes.Timp:
                    return EProduct.CP2;
                case EDeviceTypes.Huddle:
                    return EProduct.Huddle;
                case EDeviceTypes.Zalviro:
                    return EProduct.Zalviro;
                case EDeviceTypes.Kanab:
                    return EProduct.Kanab;
                case EDeviceTypes.BMA360Dante:
                    return EProduct.BMA360Dante;
                default:
                    return EProduct.None;
            }
        }
    }
}
