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
        /// <summary>The firmware folder under the user's documents, and a firmware package's extension.</summary>
        public const string FIRMWAREPATH = "LorneDex\\ConsoleAI\\Firmware\\";
        public const string MONDOEXT = ".zip";

        /// <summary>
        /// Name of a new project (the program's resources call it so too).
        /// </summary>
        public const string DefaultProjectName = "NewProject";

        /// <summary>
        /// Base of configuration names: "Part_A" + "_" + this + "_1" gives "Part_A_Preset_1",
        /// the name the CP2 project starts with.
        /// </summary>
        public const string BaseNameConfig = "Preset";

        /// <summary>The dial plan shown while a stack has none set: the VoIP settings' default dial plan.</summary>
        public static string DefaultDialPlan { get { return CVoipBase.DialPlan_Default; } }

        // The tree gives no default stack credentials or time servers; new projects start with
        // none set.
        public const string DefaultUsername = "";
        public const string DefaultPassword = "";
        public const string DefaultTimeServer1 = "";
        public const string DefaultTimeServer2 = "";

        // Cameras a stack may hold (the camera resource code gives 4 as its example limit).
        public const int MaxCamerasAllowedPerCP2Stack = 4;
        public const int MaxCamerasAllowedPerHuddleStack = 4;
        public const int MaxCamerasAllowedPerZalviroStack = 4;
        public const int MaxCamerasAllowedPerVersaStack = 4;
    }
}
