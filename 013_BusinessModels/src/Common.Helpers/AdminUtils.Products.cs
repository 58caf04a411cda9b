using System;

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
    }
}
