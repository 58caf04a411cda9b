namespace Dialer.Properties {
    /// <summary>
    ///   The dialer's own strings that its pages show (the rest come from CommonUI's resources).
    ///   No text for them was found, so each holds its key until translated.
    /// </summary>
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Dialer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string CaptionModeOff {
            get {
                return ResourceManager.GetString("CaptionModeOff", resourceCulture);
            }
        }

        public static string CaptionModeOn {
            get {
                return ResourceManager.GetString("CaptionModeOn", resourceCulture);
            }
        }

        public static string CaptionSelectPhoneNumberPage {
            get {
                return ResourceManager.GetString("CaptionSelectPhoneNumberPage", resourceCulture);
            }
        }

        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        public static string PreferencesFavPref {
            get {
                return ResourceManager.GetString("PreferencesFavPref", resourceCulture);
            }
        }

        public static string PreferencesGeneralPref {
            get {
                return ResourceManager.GetString("PreferencesGeneralPref", resourceCulture);
            }
        }

        public static string PreferencesSecurityPref {
            get {
                return ResourceManager.GetString("PreferencesSecurityPref", resourceCulture);
            }
        }

        public static string SecurityPageSecurityStatus {
            get {
                return ResourceManager.GetString("SecurityPageSecurityStatus", resourceCulture);
            }
        }

        public static string SettingsAutomaticalyManageFavorites {
            get {
                return ResourceManager.GetString("SettingsAutomaticalyManageFavorites", resourceCulture);
            }
        }

        public static string SettingsConfirmPass {
            get {
                return ResourceManager.GetString("SettingsConfirmPass", resourceCulture);
            }
        }

        public static string SettingsKeepFrequenceCallsNumber {
            get {
                return ResourceManager.GetString("SettingsKeepFrequenceCallsNumber", resourceCulture);
            }
        }

        public static string SettingsTheme {
            get {
                return ResourceManager.GetString("SettingsTheme", resourceCulture);
            }
        }
    }
}
