/*
 * Declares the per-user preferences of the programs as strongly typed properties over the
 * ApplicationSettingsBase store. Each property reads and writes through the base indexer, using
 * its own name as the key, and casts the boxed value back to its declared type. When no value has
 * been saved, the base class converts the DefaultSettingValue text to the property type, so each
 * default string must parse as that type. All callers share one synchronized instance through
 * Default, and changes stay in memory until Save() is called on it.
 */
using System.Configuration;
using CommonUI.Themes;
using static CommonUI.Enumerations;

namespace CommonUI.Properties
{
    /// <summary>
    /// User settings of the programs (theme, language, last project, warnings, ...), kept per user
    /// by ApplicationSettingsBase and written by Save().
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the class is first used. Synchronized marks the instance so the base
        /// class serializes access to its values, which lets several threads read and write
        /// Default. The cast back to Settings holds because Synchronized returns the same instance
        /// it was given.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Callers should go through this instance; a second new Settings() keeps its own in-memory
        /// values, so changes set on one are not seen when reading through the other.
        /// </summary>
        public static Settings Default => defaultInstance;

        /// <summary>
        /// The indexer key is the property name via nameof. Renaming a property changes the stored
        /// key, so a value saved under the old name is no longer read and the default is used
        /// instead. The getter unboxes with a direct cast, which needs the stored object to be
        /// exactly a double.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowTop { get => (double)this[nameof(WindowTop)]; set => this[nameof(WindowTop)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowLeft { get => (double)this[nameof(WindowLeft)]; set => this[nameof(WindowLeft)] = value; }

        [UserScopedSetting, DefaultSettingValue("600")]
        public double WindowHeight { get => (double)this[nameof(WindowHeight)]; set => this[nameof(WindowHeight)] = value; }

        [UserScopedSetting, DefaultSettingValue("800")]
        public double WindowWidth { get => (double)this[nameof(WindowWidth)]; set => this[nameof(WindowWidth)] = value; }

        /// <summary>
        /// The default text must name a member of the WPF WindowState enum; a name that is not a
        /// member fails when the default is converted on first read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Normal")]
        public System.Windows.WindowState WindowState { get => (System.Windows.WindowState)this[nameof(WindowState)]; set => this[nameof(WindowState)] = value; }

        /// <summary>
        /// MediumLight must stay a member name of ETheme, because the default is parsed from this
        /// text; the same holds for every enum-typed default below.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("MediumLight")]
        public ETheme ActiveTheme { get => (ETheme)this[nameof(ActiveTheme)]; set => this[nameof(ActiveTheme)] = value; }

        [UserScopedSetting, DefaultSettingValue("English")]
        public string ActiveLanguage { get => (string)this[nameof(ActiveLanguage)]; set => this[nameof(ActiveLanguage)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastProjectPath { get => (string)this[nameof(LastProjectPath)]; set => this[nameof(LastProjectPath)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastDevice { get => (string)this[nameof(LastDevice)]; set => this[nameof(LastDevice)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastManualDiscoverIPAddress { get => (string)this[nameof(LastManualDiscoverIPAddress)]; set => this[nameof(LastManualDiscoverIPAddress)] = value; }

        [UserScopedSetting, DefaultSettingValue("All")]
        public EListFilterType ListFilter { get => (EListFilterType)this[nameof(ListFilter)]; set => this[nameof(ListFilter)] = value; }

        [UserScopedSetting, DefaultSettingValue("Grid")]
        public EViewLayout ChannelViewLayoutType { get => (EViewLayout)this[nameof(ChannelViewLayoutType)]; set => this[nameof(ChannelViewLayoutType)] = value; }

        /// <summary>
        /// Zoom levels are kept as free text rather than an enum, so nothing in this class limits
        /// the value to known levels.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Medium")]
        public string MatrixZoomLevel { get => (string)this[nameof(MatrixZoomLevel)]; set => this[nameof(MatrixZoomLevel)] = value; }

        [UserScopedSetting, DefaultSettingValue("Medium")]
        public string MiniMatrixZoomLevel { get => (string)this[nameof(MiniMatrixZoomLevel)]; set => this[nameof(MiniMatrixZoomLevel)] = value; }

        [UserScopedSetting, DefaultSettingValue("Weekly")]
        public EUpdateFrequency FirmwareUpdateFrequency { get => (EUpdateFrequency)this[nameof(FirmwareUpdateFrequency)]; set => this[nameof(FirmwareUpdateFrequency)] = value; }

        /// <summary>
        /// The default text is converted to a DateTime only when no value has been saved; after a
        /// Save the stored time is restored instead.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2000-01-01")]
        public DateTime LastFirmwareUpdateNotificationTime { get => (DateTime)this[nameof(LastFirmwareUpdateNotificationTime)]; set => this[nameof(LastFirmwareUpdateNotificationTime)] = value; }

        /// <summary>
        /// Stored as a byte, so it holds 0 to 255; a caller assigning an int must cast it, and the
        /// default text must also fit that range.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10")]
        public byte LogFileNumber { get => (byte)this[nameof(LogFileNumber)]; set => this[nameof(LogFileNumber)] = value; }

        /// <summary>
        /// The enum type is nested in C1Logger; the default is matched against its member names, so
        /// the text Error must remain one of them.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Error")]
        public C1Logger.ELogLevels ActiveLogLevel { get => (C1Logger.ELogLevels)this[nameof(ActiveLogLevel)]; set => this[nameof(ActiveLogLevel)] = value; }

        [UserScopedSetting, DefaultSettingValue("None")]
        public Common.EProduct DefaultProductType { get => (Common.EProduct)this[nameof(DefaultProductType)]; set => this[nameof(DefaultProductType)] = value; }

        /// <summary>
        /// Bool defaults are written as True or False text and parsed by the bool converter, which
        /// ignores case.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MainWindowTips { get => (bool)this[nameof(MainWindowTips)]; set => this[nameof(MainWindowTips)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ConfigWindowTips { get => (bool)this[nameof(ConfigWindowTips)]; set => this[nameof(ConfigWindowTips)] = value; }

        /// <summary>
        /// Each flag from here through ShowDirectConnectionVersionWarning defaults to True, so it
        /// stays on until code sets it to False and saves.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowTipsAtStartup { get => (bool)this[nameof(ShowTipsAtStartup)]; set => this[nameof(ShowTipsAtStartup)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowProductFilterAtStartup { get => (bool)this[nameof(ShowProductFilterAtStartup)]; set => this[nameof(ShowProductFilterAtStartup)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowDeallocateObjectsPossible { get => (bool)this[nameof(ShowDeallocateObjectsPossible)]; set => this[nameof(ShowDeallocateObjectsPossible)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowAddPartitionWarning { get => (bool)this[nameof(ShowAddPartitionWarning)]; set => this[nameof(ShowAddPartitionWarning)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowAuditNotRanWarning { get => (bool)this[nameof(ShowAuditNotRanWarning)]; set => this[nameof(ShowAuditNotRanWarning)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowBridgeModeRemoveSpeakersWarning { get => (bool)this[nameof(ShowBridgeModeRemoveSpeakersWarning)]; set => this[nameof(ShowBridgeModeRemoveSpeakersWarning)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowSoftwareUpdateWarning { get => (bool)this[nameof(ShowSoftwareUpdateWarning)]; set => this[nameof(ShowSoftwareUpdateWarning)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowVoipUAEnableWarning { get => (bool)this[nameof(ShowVoipUAEnableWarning)]; set => this[nameof(ShowVoipUAEnableWarning)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowDirectConnectionVersionWarning { get => (bool)this[nameof(ShowDirectConnectionVersionWarning)]; set => this[nameof(ShowDirectConnectionVersionWarning)] = value; }

        /// <summary>
        /// IsOnAutoConnect and AutoConnectToDevice are separate keys with separate stored values;
        /// setting one leaves the other unchanged.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsOnAutoConnect { get => (bool)this[nameof(IsOnAutoConnect)]; set => this[nameof(IsOnAutoConnect)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AutoConnectToDevice { get => (bool)this[nameof(AutoConnectToDevice)]; set => this[nameof(AutoConnectToDevice)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsAdvancedMode { get => (bool)this[nameof(IsAdvancedMode)]; set => this[nameof(IsAdvancedMode)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableHistory { get => (bool)this[nameof(EnableHistory)]; set => this[nameof(EnableHistory)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsHomeViewGrouped { get => (bool)this[nameof(IsHomeViewGrouped)]; set => this[nameof(IsHomeViewGrouped)] = value; }

        /// <summary>
        /// The product flags from here to the end all default to True and are stored independently
        /// of one another and of DefaultProductType.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsBMA360DanteProductActive { get => (bool)this[nameof(IsBMA360DanteProductActive)]; set => this[nameof(IsBMA360DanteProductActive)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ActivateBMA360Dante { get => (bool)this[nameof(ActivateBMA360Dante)]; set => this[nameof(ActivateBMA360Dante)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ActivateHuddle { get => (bool)this[nameof(ActivateHuddle)]; set => this[nameof(ActivateHuddle)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ActivateKanab { get => (bool)this[nameof(ActivateKanab)]; set => this[nameof(ActivateKanab)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ActivateTimp { get => (bool)this[nameof(ActivateTimp)]; set => this[nameof(ActivateTimp)] = value; }

        /// <summary>
        /// As with every property here, a value set through this setter stays in memory until
        /// Save() is called on Default; calling Reload() or restarting without saving brings back
        /// the last saved value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ActivateZalviro { get => (bool)this[nameof(ActivateZalviro)]; set => this[nameof(ActivateZalviro)] = value; }
    }
}
