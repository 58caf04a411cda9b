/*
 * Collects shared values for the CommonUI assembly: locale tags, notification timeouts, name
 * length limits, file dialog filters, checklist XML identifiers and log viewer tab and column
 * names. Most members are compile-time consts, which C# copies into every assembly that references
 * them when that assembly is built, so changing one means rebuilding those assemblies. The array
 * and the three read-only properties are read at run time instead, and the properties forward to
 * other sources on each access.
 */
using System;
using static DmsProtocol_V1.Constants;
using DmsProtocol_V1;
using CommonUI.Properties;
using System.Windows;
using System.Windows.Controls;
using CommonUI.Helpers;
using CommonUI.Controls;
using System.Windows.Ink;
using System.Windows.Threading;

namespace CommonUI
{
    public static class CommonUIConstants
    {
        // Professional UI RSS for Device Channel Sort Order
        #region Channel Attribute Constants
        public static EDataType[] ChannelSortOrder = { EDataType.BD_COMPOSITE, EDataType.NC, EDataType.A1, EDataType.OM, EDataType.AC };
        #endregion Channel Attribute Constants
        #region Language Translation Constants
        /// <summary>
        /// Culture names in the language-tag form that .NET CultureInfo understands; "zh-Hans"
        /// names a script rather than a region, which gives a neutral culture.
        /// </summary>
        public const String Locale_fr_FR = "fr-FR";
        public const String Locale_es_ES = "es-ES";
        public const String Locale_en_US = "en-US";
        public const String Locale_ja_JP = "ja-jp";
        public const String Locale_zh_CHS = "zh-Hans";
        public const String Locale_de_LI = "de-LI";
        public const String Locale_ko_KR = "ko-KR";
        public const String Locale_ru_RU = "ru-RU";
        public const String Locale_ar_AE = "ar-AE";

        #endregion Language Translation Constants
        #region Allow control over the display time of the "Uploading Software..." and "Updating Firmware..." notification dlg
        public const int SoftwareUpdateNotificationTimeout = 30000; //30 seconds
        public const int FirmwareUpdateNotificationTimeout = 30000; //30 seconds
        #endregion Allow control over the display time of the "Uploading Software..." and "Updating Firmware..." notification dlg
        #region Master Routing Group Edit Constants
        public const int MaxChannelBaseNameLength = 58;
        #endregion Master Routing Group Edit Constants
        public const Int32 DanteControllerChannelNameMaxLength = 31;
        #region Resource Dlog Drag and Drop Constants
        public const String AllocatableResourceDragDropType = "IAllocatableResourceList";
        public const String DefaultDeviceUserName = "lornedex";
        public const String DefaultDevicePassword = "<device-password>";
        #endregion Resource Dlog Drag and Drop Constants
        #region Provide the ability to Save and Load RF Scan Data to a file
        /// <summary>
        /// Windows file dialog filter syntax pairs a display text with a pattern, separated by "|".
        /// This string holds two entries, scan files first and all files second, and the first is
        /// selected by default unless FilterIndex is set.
        /// </summary>
        public const string ScanFileFilterFormat = "RF Scan Files (*.scnx)|*.scnx|All Files (*.*)|*.*";
        public const string PrintDocumentDefaultName = "Dialog 20 RF Scan.pdf";
        #endregion Provide the ability to Save and Load RF Scan Data to a file

        /// <summary>
        /// Read-only wrappers over ExConstants values; each get returns whatever ExConstants holds
        /// at that moment instead of a value fixed when this assembly was compiled.
        /// </summary>
        public static string RegKeyInstallerVersion
        {
            get { return ExConstants.ALL_INSTALLERVERSION_REGKEY; }
        }

        public static string RegKeyInstallerPackageName
        {
            get { return ExConstants.ALL_INSTALLERPACKAGENAME_REGKEY; }
        }
        /// <summary>
        /// This is a property rather than a const because each get reads the text from the
        /// generated resource class. It therefore follows the resource culture current at that
        /// moment and can change after a language switch.
        /// </summary>
        public static String GENERIC_NAME_REGEX_ERROR_MSG
        {
            get
            {
                return CommonUI.Properties.Resources.GenericNameREGEXErrorMsg;
            }
        }
        public const string DNS1 = "DNS 1";
        public const string DNS2 = "DNS 2";
        #region CheckList Constants
        public const String CheckListNameTagIdentifier = "name";
        public const String CheckListDescriptionTagIdentifier = "descriptionid";
        public const String CheckListItemStateTagIdentifier = "state";
        public const String CheckListToggleTagTagIdentifier = "toggleallowed";
        public const String CheckListNavTagIdentifier = "navtag";
        public const String CheckListStageTagIdentifier = "stage";
        public const String CheckListItemIDTagIdentifier = "id";
        public const String ConvergeProChecklistTemplateFilePath = "Helpers\\Checklist\\Data\\ConvergePro-CheckListTemplate.xml";
        public const String CheckListProductTagIdentifier = "prod";

        #endregion CheckList Constants

        #region LogViewer constants
        public const String DefaultTabHeader = "LogViewer1";
        public const String MainTabControl = "MainTabControl";
        public const String AddTabHeader = "+";

        public const String DateTimeDisplayHeader = "DateTimeDisplay";
        public const String ProcessDisplayHeader = "ProcessDisplay";
        public const String ApplicationDisplayHeader = "ApplicationDisplay";
        public const String VersionDisplayHeader = "VersionDisplay";
        public const String SeverityDisplayHeader = "SeverityDisplay";
        public const String FacilityDisplayHeader = "FacilityDisplay";
        public const String HostDisplayHeader = "HostDisplay";
        public const String MessageDisplayHeader = "MessageDisplay";
        public const String DateTimeHeader = "DateTime";
        public const String LoggerLevelHeader = "LoggerLevel";
        public const String MessageHeader = "Message";
        public const String HostHeader = "Host";
        public const String ApplicationHeader = "Application";
        public const String VersionHeader = "Version";

        /// <summary>
        /// Three filter entries: the first lists two patterns separated by ";" so both .txt and
        /// .dlog files show, the second shows only .txt and the third only .dlog.
        /// </summary>
        public const String LogViewerFileFilter = "Log Files(*.txt;*.dlog;)|*.txt;*.dlog|txt files|*.txt|Device files|*.dlog";

        #endregion LogViewer constants
    }
}
