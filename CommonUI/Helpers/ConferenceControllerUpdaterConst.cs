/*
 * Holds only string constants, split into two nested classes: file base names, and package keys
 * alongside reverse-domain identifiers.
 */
namespace CommonUI.Helpers
{
    public static class ConferenceControllerUpdaterConst
    {
        /// <summary>
        /// Five of the seven names end in _android, and none of them carries a file extension.
        /// </summary>
        public static class FileName
        {
            public const string LORNEDEXLAUNCHER = "lornedex_launcher_android";
            public const string CP2DIALER = "cp2_dialer_android";
            public const string CP2SFBDIALER = "cp2_sfb_dialer_android";
            public const string GHOSTLAUNCHER = "ghost_launcher";
            public const string COLLABORATE_LIVE = "collaboratelive";
            public const string HEBERDIALER = "zalviro_dialer_android";
            public const string CONNECTONE_DIALER = "connectone_dialer_android";
        }
        /// <summary>
        /// Most keys have an _ID partner in reverse-domain form, but VERSION_CODE and CP2DIALER_D
        /// do not. CP2DIALER_D differs from CP2DIALER only in letter case, so a case-insensitive
        /// comparison cannot tell them apart.
        /// </summary>
        public static class PackageName
        {
            public const string VERSION_CODE = "versionCode";
            public const string CP2DIALER = "cp2dialer";
            public const string CP2DIALER_D = "cp2Dialer";
            public const string CP2DIALER_ID = "com.lornedex.telvevan.dialer";

            public const string SFB2DIALER = "cp2SFBdialer";
            public const string SFB2DIALER_ID = "com.lornedex.convergepro2.sfbdialer";

            public const string GHOSTLAUNCHER = "ghostLauncher";
            public const string GHOSTLAUNCHER_ID = "com.lornedex.cp2.launcher.cp2launcher";

            public const string LORNEDEXAPPLOADER = "lornedexLauncher";
            public const string LORNEDEXAPPLOADER_ID = "com.lornedex.convergepro2.c1launcher";

            public const string COLLABORATE_CONTROLLER = "clController";
            public const string COLLABORATE_CONTROLLER_ID = "com.lornedex.collaborate_controller";
            public const string HEBERDIALER = "zalviroDialer";
            public const string HEBERDIALER_ID = "com.lornedex.zalviro_conference_controller";
        }
    }
}
