namespace DmsProtocol_V1
{
    /// <summary>
    /// Members of ExConstants that callers use and ExtConstants.cs lacks. The update-site address
    /// is a setting: it starts at the default of ExtConstants.cs and may be pointed elsewhere (the
    /// tests point it at a loopback stand-in).
    /// </summary>
    public partial class ExConstants
    {
        public static string WEBSITEURL { get; set; } = WEBSITEURLDEFAULT;

        public static string WEBSITELOGIN { get; set; } = WEBSITELOGINDEFAULT;

        public static string WEBSITEPASSWORD { get; set; } = WEBSITEPASSWORDDEFAULT;

        public static string WEBSITEPRODUCTFAMILY { get; set; } = WEBSITEPRODUCTFAMILYDEFAULT;

        public static string WEBSITEDOWNLOADFILE { get; set; } = WEBSITEDOWNLOADFILEDEFAULT;

        /// <summary>
        /// The local copy of the update catalogue, kept in the default software folder.
        /// </summary>
        public const string LOCAL_UPDATE_FILE_NAME = "local-" + WEBSITEDOWNLOADFILEDEFAULT;

        public const string INSTALLERSETUPEXT = ".exe";
    }
}
