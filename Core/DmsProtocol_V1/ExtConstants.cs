/*
 * Holds the client's shared constants and a few static tables. These cover folder-path fragments,
 * registry key paths, file-name prefixes and extensions, product display names, length and count
 * limits, validation regular expressions, channel group header and allocation-type texts, default
 * channel names, and per-kind link allocation costs. None of it contains logic; its only state is
 * static fields set once when the type initializes, and several of those fields remain writable at
 * run time. Because most members are const, the C# compiler copies their values into every
 * assembly that reads them, so changing one requires rebuilding those readers. The class is
 * partial, so members added in other parts must not reuse these names.
 */
using System;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
    /// <summary>
    /// This class contains the constants used in the ConvergePro2 client solution.
    /// </summary>
    public partial class ExConstants
    {
        /// <summary>
        /// The *_DATAPATH fragments begin with a backslash, while the *_PROJECT_PATH and
        /// *_LOGS_PATH fragments do not and end with one. Path.Combine treats a segment that starts
        /// with a backslash as rooted and drops everything before it. So only the fragments without
        /// a leading separator keep a base folder when combined that way.
        /// </summary>
        public const string TIMPNR_DATAPATH = "\\LorneDex\\CP2_Console\\";
        public const string TIMPNR_PROJECT_PATH = "LorneDex\\CP2_Console\\Projects\\";
        public const string TIMPNR_LOGS_PATH = "LorneDex\\CP2_Console\\Logs\\";
        public const string GR_DATAPATH = "\\LorneDex\\Converge Matrix\\";
        public const string GR_PROJECT_PATH = "LorneDex\\Converge Matrix\\Projects\\";
        public const string GR_LOGS_PATH = "LorneDex\\Converge Matrix\\Logs\\";
        public const string HDL_DATAPATH = "\\LorneDex\\Huddle\\";
        public const string HDL_PROJECT_PATH = "LorneDex\\Huddle\\Projects\\";
        public const string HDL_LOGS_PATH = "LorneDex\\Huddle\\Logs\\";
        /// <summary>
        /// DIALOG360 has project and log fragments in this group but no _DATAPATH here. Its data
        /// fragment, DIALOG360_DATAPATH below, sits under a different top folder.
        /// </summary>
        public const string DIALOG360_PROJECT_PATH = "LorneDex\\DIALOG360\\Projects\\";
        public const string DIALOG360_LOGS_PATH = "LorneDex\\DIALOG360\\Logs\\";
        public const string ALL_DATAPATH = "\\LorneDex\\ConsoleAI\\";
        public const string ALL_PROJECT_PATH = "LorneDex\\ConsoleAI\\Projects\\";
        public const string ALL_LOGS_PATH = "LorneDex\\ConsoleAI\\Logs\\";
        public const string ALL_SOFTWAREUPDATE_PATH = "LorneDex\\ConsoleAI\\Updates\\";
        /// <summary>
        /// Each product's INSTALLERVERSION and INSTALLERPACKAGENAME key constants hold the same
        /// path. The two can only be told apart by the value name used with them,
        /// INSTALLERVERSION_REGKEYVALUE or INSTALLERPACKAGENAME_REGKEYVALUE.
        /// </summary>
        public const string TIMPNR_INSTALLERVERSION_REGKEY = @"Software\LorneDex\CP2_Console";
        public const string TIMPNR_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\CP2_Console";
        public const string GR_INSTALLERVERSION_REGKEY = @"Software\LorneDex\Converge_Matrix";
        public const string GR_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\Converge_Matrix";
        /// <summary>
        /// HUDDLE_DATAPATH and HDL_DATAPATH name different top folders and different subfolders, so
        /// they are not interchangeable even though both concern the same product line.
        /// </summary>
        public const string HUDDLE_DATAPATH = @"\ClearOne\Huddle_Console\";
        public const string DIALOG360_DATAPATH = @"\ClearOne\DIALOG360_Console\";
        public const string HDL_INSTALLERVERSION_REGKEY = @"Software\LorneDex\Converge_Huddle";
        public const string HDL_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\Converge_Huddle";
        public const string DIALOG360_INSTALLERVERSION_REGKEY = @"Software\LorneDex\Converge_DIALOG360";
        public const string DIALOG360_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\Converge_DIALOG360";
        public const string ALL_INSTALLERVERSION_REGKEY = @"Software\LorneDex\ConsoleAI";
        public const string ALL_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\ConsoleAI";
        public const string COMMON_REGKEY = @"Software\LorneDex\Common";
        /// <summary>
        /// Same text as ALL_SOFTWAREUPDATE_PATH. The two are separate literals, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public const string PROCONSOLE_SOFTWAREUPDATE_PATH = "LorneDex\\ConsoleAI\\Updates\\";
        public const string TIMPNR_HELP_PATH = "LorneDex\\CP2_Console\\Help\\";
        /// <summary>
        /// Unlike most path fragments, this one and TIMPNR_HW_LOG_DATAPATH, HUDDLE_HW_LOG_DATAPATH,
        /// DIALOG360_HW_LOG_DATAPATH, TEMPLATE_EXPORT_PATH and DIALOG20_SCANS_PATH have no trailing
        /// backslash. Appending a file name by plain concatenation would fuse it onto the last
        /// folder name. Path.Combine inserts the separator.
        /// </summary>
        public const string TIMPNR_TOUCHPANEL_PATH = "LorneDex\\Equipment\\TouchPanel\\Firmware";
        public const string TIMPNR_HELP_FILE = "CONVERGE Pro 2 Console Help.chm";
        public const string TIMPNR_HW_DATAPATH = "LorneDex\\Equipment\\ConvergePro2\\";
        public const string TIMPNR_HW_LOG_DATAPATH = "LorneDex\\Equipment\\ConvergePro2\\Logs";
        public const string TIMPNR_FIRMWARE_PATH = "LorneDex\\Equipment\\ConvergePro2\\Firmware\\";
        public const string TIMPNR_MANUAL_PATH = "LorneDex\\Equipment\\ConvergePro2\\Manuals\\";
        public const string TIMPNR_MANUAL_FILE = "CP2_TechnicalReference.chm";
        public const string LICENCES_PATH = "LorneDex\\Equipment\\ConvergePro2\\Licences\\";
        /// <summary>
        /// A verbatim @ literal with single backslashes gives the same text as a regular literal
        /// with doubled ones, so the two styles used in this class are equivalent.
        /// </summary>
        public const string C1_DIALER_PATH = @"LorneDex\CP2_Dialer\";
        public const string C1_DIALER_EXE = "CP2_Dialer.exe";
        public const string DANTE_CONTROLLER = @"Dante Controller";
        public const string DANTE_CONTROLLER_TITLE = @" -- Dante Network";
        public const string HUDDLE_HELP_FILE = "CONVERGE Huddle Console Help.chm";
        public const string HUDDLE_HELP_PATH = @"LorneDex\Huddle_Console\Help\";
        public const string HUDDLE_FW_PATH = @"LorneDex\Equipment\ConvergeHuddle\Firmware\";
        public const string HUDDLE_HW_LOG_DATAPATH = @"LorneDex\Equipment\ConvergeHuddle\Logs";
        public const string DIALOG360_FW_PATH = @"LorneDex\Equipment\Dialog360\Firmware\";
        public const string DIALOG360_HW_LOG_DATAPATH = @"LorneDex\Equipment\Dialog360\Logs";
        public const string TRANSMITTER_FW_PATH = @"LorneDex\Equipment\Transmitter\Firmware\";
        public const string TEMPLATE_LIBRARY_PATH = "LorneDex\\ConsoleAI\\Data\\";
        public const string TEMPLATE_LIBRARY_FILE = "TemplateLibrary";
        public const string TEMPLATE_EXPORT_PATH = "LorneDex\\ConsoleAI\\Templates";
        public const string DIALOG20_SCANS_PATH = "LorneDex\\CP2_Console\\Equipment\\Dialog20\\Scans";
        public const string GR_HELP_PATH = "LorneDex\\Converge Matrix\\Help\\";
        public const string GR_HELP_FILE = "CONVERGE Matrix Help.chm";
        public const string CHAT_SOFTWAREUPDATE_PATH = "LorneDex\\CHAT_Console\\Updates\\";
        public const string CHAT_HELP_PATH = "LorneDex\\CHAT_Console\\Help\\";
        public const string CHAT_HELP_FILE = "CHAT Console Help.chm";
        public const string CHAT_CONFIGURATION_PATH = "LorneDex\\CHAT_Console\\Configuration\\";
        public const string CHAT_HW_DATAPATH = "LorneDex\\Equipment\\CHAT\\";
        public const string CHAT_FIRMWARE_PATH = "LorneDex\\Equipment\\CHAT\\Firmware\\";
        public const string CHAT_LOGS_PATH = "LorneDex\\CHAT_Console\\Logs\\";
        public const string HDL_SOFTWAREUPDATE_PATH = "LorneDex\\Huddle_Console\\Updates\\";
        /// <summary>
        /// Same folder text as HUDDLE_HELP_PATH, but HDL_HELP_FILE and HUDDLE_HELP_FILE name
        /// different files. Pairing a folder from one constant with the file from the other changes
        /// which help file is addressed.
        /// </summary>
        public const string HDL_HELP_PATH = "LorneDex\\Huddle_Console\\Help\\";
        public const string HDL_HELP_FILE = "Huddle Console Help.chm";
        public const string HDL_CONFIGURATION_PATH = "LorneDex\\Huddle_Console\\Configuration\\";
        public const string HDL_HW_DATAPATH = "LorneDex\\Equipment\\Huddle\\";
        public const string HDL_FIRMWARE_PATH = "LorneDex\\Equipment\\Huddle\\Firmware\\";
        public const string ALL_HELP_PATH = "LorneDex\\ConsoleAI\\Help\\";
        public const string ALL_HELP_FILE = "Console AI Help.chm";

        /// <summary>
        /// These version strings end in a literal "x" rather than a number, so they cannot be
        /// parsed as numeric versions as they stand.
        /// </summary>
        public const string CONVERGEMATRIX_VER = "3.x";
        public const string CONVERGEPRO_VER = "4.x";
        public const string SUNDANCE_VER = "1.x";
        public const string CHAT_VER = "4.x";
        /// <summary>
        /// Each firmware prefix ends in "-v", which keeps similar prefixes distinct under a
        /// starts-with test. For example, "bma_cth-v" does not begin with "bma_ct-v", because after
        /// "bma_ct" it has "h" where the shorter prefix has "-".
        /// </summary>
        public const string FIRMWARE_FILENAME = "convergepro2-v";
        public const string HUDDLE_FIRMWARE_FILENAME = "convergehuddle-v";
        public const string DIALOG360_FIRMWARE_FILENAME = "dialog360-v";
        public const string BEAMFORMER_FILENAME = "beammicarray2-v";
        public const string CT_BEAMFORMER_FILENAME = "bma_ct-v";
        public const string CTH_BEAMFORMER_FILENAME = "bma_cth-v";
        public const string DIALOG360_BEAMFORMER_FILENAME = "bma_dialog360-v";
        public const string GPIO_EXPANDER_FILENAME = "cp2_gpio-v";
        public const string USB_EXPANDER_FILENAME = "cp2_usb-v";
        public const string DIALOG20_FILENAME = "cp2_dialog-v";
        public const string TOUCH_PANEL_FILENAME = "touchpanel-v";
        public const string BLUETOOTH_FILENAME = "bt-v";
        public const string CT2_BEAMFORMER_FILENAME = "bma_360-v";
        /// <summary>
        /// This is the same text as PRESET_BASE_NAME. It also forms the keys of
        /// LornedexCameraConfigs, so changing it renames every camera preset key.
        /// </summary>
        public const string CONFIG_BASE_NAME = "Preset";
        /// <summary>
        /// Written as its own literal rather than as CONFIG_BASE_NAME, so editing either constant
        /// leaves the other unchanged. The LornedexCameraConfigs keys follow only CONFIG_BASE_NAME.
        /// </summary>
        public const string PRESET_BASE_NAME = "Preset";
        public const string SYSTEMROOM_DEFAULT_NAME = "IRZ";
        public const string ROOM_DEFAULT_BASE_NAME = "MyRoom";
        /// <summary>
        /// Each older extension is a prefix of its newer "X" form: ".PCCM" of ".PCCMX" and ".PCCP2"
        /// of ".PCCP2X". A whole-extension equality test keeps the two apart, but a starts-with or
        /// contains test on the older one also accepts the newer files. All extensions are upper
        /// case, so a case-sensitive ordinal comparison fails on lower-case file names.
        /// </summary>
        public const string CONVERGEMATRIX_EXT = ".PCCM";
        public const string CONVERGEMATRIX_EXT_NAME = "CONVERGE® Matrix (V1 - V5)";
        public const string CONVERGEMATRIX_EXT2 = ".PCCMX";
        public const string CONVERGEMATRIX_EXT2_NAME = "CONVERGE® Matrix";
        public const string TIMPNR_EXT = ".PCCP2";
        public const string TIMPNR_EXT_NAME = "CONVERGE® Pro 2 (V1 - V5)";
        public const string TIMPNR_EXT2 = ".PCCP2X";
        public const string TIMPNR_EXT2_NAME = "CONVERGE® Pro 2";
        public const string SUNDANCE_EXT = ".PCSDX";
        public const string SUNDANCE_EXT_NAME = "Sundance";
        public const string HUDDLE_EXT = ".PCHDLX";
        public const string HUDDLE_EXT_NAME = "Huddle";
        public const string DIALOG360_EXT = ".PCD360";
        public const string DIALOG360_EXT_NAME = "DIALOG360";
        public const string PROCONSOLE_TEMPLATE_EXT = ".PCTMPL";
        public const string PROCONSOLE_TEMPLATE_EXT_NAME = "Template";
        /// <summary>
        /// The display names contain the ® and ™ characters, so any ASCII-only output of them loses
        /// or replaces those characters.
        /// </summary>
        public const string ALL_CONSOLE_NAME = "CONSOLE® AI";
        public const string TIMP_CONSOLE_NAME = "CONVERGE® Pro 2 CONSOLE®";
        public const string HUDDLE_CONSOLE_NAME = "CONVERGE® Huddle CONSOLE®";
        public const string DIALOG360_CONSOLE_NAME = "CONVERGE® DIALOG360 CONSOLE®";
        public const string CONVERGEMATRIX_CONSOLE_NAME = "CONVERGE® Matrix";
        public const string CONVERGEMATRIX_NAME = "CONVERGE® Matrix";
        public const string TIMPNR_NAME = "CONVERGE® Pro 2";
        /// <summary>
        /// CONVERGEDIALOG360_NAME has a space in "DIALOG 360" while DIALOG360_NAME does not.
        /// CONVERGEMATRIX_CONSOLE_NAME and CONVERGEMATRIX_NAME, by contrast, are identical. Choose
        /// the constant for the exact text needed, not by its meaning.
        /// </summary>
        public const string CONVERGEDIALOG360_NAME = "CONVERGE® DIALOG 360";
        public const string SUNDANCE_NAME = "Sundance";
        public const string CHAT_NAME = "CHAT";
        public const string DANTECONTROLLER_NAME = "Dante Controller";
        public const string HUDDLE_NAME = "CONVERGE® Huddle";
        public const string DIALOG360_NAME = "CONVERGE® DIALOG360";
        public const string FLOWVIEW_TITLE = "FlowView™";
        /// <summary>
        /// These are value names read under a registry key, not key paths, so they pair with the
        /// *_REGKEY constants above. QUICKTIPLASTTIP_REGKEYVALUE is such a value name as well.
        /// </summary>
        public const string INSTALLERVERSION_REGKEYVALUE = "InstallerVersion";
        public const string INSTALLERPACKAGENAME_REGKEYVALUE = "PackageName";
        public const string QUICKTIPLASTTIP_REGKEYVALUE = "CAI_LastTipIndex";
        /// <summary>
        /// The two room IDs are adjacent, 10000 and 10001, and are unsigned, so they cannot collide
        /// with the negative INVALID_DID.
        /// </summary>
        public const uint SYSTEM_ROOM_ID = 10000;
        public const uint SYS_SUBROOM_ID = 10001;
        public const double BASE_PHYS_ROOM_HEIGHT = 350.0;
        public const double BASE_PHYS_ROOM_WIDTH = 780.0;
        /// <summary>
        /// MAX_MICS_PER_SYSTEM_TIMP is 144, which is twelve times MAX_DEVICES_PER_SYSTEM_TIMP.
        /// </summary>
        public const int MAX_DEVICES_PER_SYSTEM_TIMP = 12;
        public const int MAX_MICS_PER_SYSTEM_TIMP = 144;
        public const int MAX_DIVIDERS_PER_ROOM = 7;
        public const int MAX_PHYSICAL_ROOMS = 25;
        /// <summary>
        /// As Byte constants these fit 0 to 255. A Huddle gating group allows half as many
        /// simultaneous open mics as the general limit: 4 against 8.
        /// </summary>
        public const Byte GATING_GROUPS_MAX_MICS_ON = 8;
        public const Byte GATING_GROUPS_MAX_MICS_ON_HUDDLE = 4;

        /// <summary>
        /// 255 is Byte.MaxValue. A byte counter compared against this limit can never exceed it,
        /// and incrementing a byte at 255 in an unchecked context wraps to 0.
        /// </summary>
        public const Byte GATING_GROUPS_MAX_MICS = 255;

        public const UInt16 DEFAULT_TIMP_DISCOVERY_PORT = 3499;
        /// <summary>
        /// NO_ITEM_ID is 0 and MIN_ITEM_ID is 1, so any ID checked against the minimum can never be
        /// the "no item" value. INVALID_DID, -1, likewise lies below MIN_DEVICE_DID.
        /// </summary>
        public const UInt32 NO_ITEM_ID = 0;
        public const int INVALID_DID = -1;
        public const UInt32 MIN_ITEM_ID = 1;
        public const int MAX_ROOM_INPUT_CHANNELS = 15;
        public const int MAX_ROOM_OUTPUT_CHANNELS = 15;
        /// <summary>
        /// The base-name limit is six characters below MAX_CHANNEL_NAME_LENGTH: 58 against 64.
        /// </summary>
        public const int MAX_CHANNEL_BASE_NAME_LENGTH = 58;
        public const int MAX_CHANNEL_NAME_LENGTH = 64;
        public const int MAX_DEVICE_NAME_LENGTH = 40;
        /// <summary>
        /// A device ID must also match DEVICE_ID_REGEX, so a valid one is 1 to 15 decimal digits.
        /// </summary>
        public const int MAX_DEVICE_ID_LENGTH = 15;
        public const int MAX_CAMERA_PRESET_NAME_LENGTH = 24;
        /// <summary>
        /// For beamformers the per-type limit, MAX_PLINK_BMA_ALLOCATE_ONE_TYPE, is 6, twice the
        /// general per-type value of 3. Both are below the per-device limit of 15.
        /// </summary>
        public const int MAX_PLINK_DEVICE_NAME_LENGTH = 64;		// same as SoftwareConstants.MaxPLinkDeviceNameLength
        public const int MAX_PLINK_ALLOCATE_ONE_DEVICE = 15;			// same as RmrTransactionConstants.MaxPLinkAllocatedOneDevice
        public const int MAX_PLINK_ALLOCATE_ONE_DEVICE_LONG_DISTANCE = 3;// same as RmrTransactionConstants.MaxPLinkAllocatedOneDeviceLongDistance
        public const int MAX_PLINK_ALLOCATE_ONE_TYPE = 3;				// same as RmrTransactionConstants.MaxPLinkAllocatedOneType
        public const int MAX_PLINK_BMA_ALLOCATE_ONE_TYPE = 6;
        public const int MAX_ROOM_NAME_LENGTH = 64;
        public const int MAX_CONFIGURATION_NAME_LENGTH = 64;
        public const int MAX_ROOMCHANNEL_NAME_LENGTH = 64;
        public const int MAX_PRESET_NAME_LENGTH = 64;
        public const int MAX_GATING_GROUP_NAME_LENGTH = 64;
        public const int MAX_DIVIDER_NAME_LENGTH = 64;
        public const int MAX_GPIOPIN_NAME_LEN = 64;
        public const int MAX_GROUP_NAME_LENGTH = 64;
        public const int MAX_TIMER_NAME_LENGTH = 64;
        public const int MAX_TIMER_DESCRIPTION_LENGTH = 180;
        /// <summary>
        /// The DID range 0 through 15 holds 16 values, more than MAX_DEVICES_PER_SYSTEM_TIMP allows
        /// in one system.
        /// </summary>
        public const int MIN_DEVICE_DID = 0;
        public const int MAX_DEVICE_DID = 15;
        /// <summary>
        /// Fifteen is the length of a dotted IPv4 address with four three-digit octets and three
        /// dots, so any string IP_ADDRESS_REGEX accepts on its own fits.
        /// </summary>
        public const int MAX_IP_ADDRESS_LENGTH = 15;	//	Overrides RmrTransactionConstants.MaxIPAddressLength
        public const int MAX_STACK_NAME_LEN = 64;		//	Overrides RmrTransactionConstants.MaxStackNameLength
        public const int MAX_PASSWORD_LEN = 64;		//	Overrides RmrTransactionConstants.MaxPasswordLength
        public const int MAX_USERNAME_LEN = 64;		//	Overrides RmrTransactionConstants.MaxUsernameLength
        public const int MAX_CONVERGE_MATRIX_EVENT_DESC_LEN = 64;		//	Overrides RmrTransactionConstants.MaxConvergeMatrixEventDescLength
        public const int MAX_EMAIL_ADDRESS_LENGTH = 64;
        public const int MAX_OUTPUT_REF_BASE_NAME_LENGTH = 50;
        public readonly static List<string> BadFirmwareVersion = new List<string>
        {
            "0.0.0.0",
            "1.0.30.0",
            "2.0.4.0",
            "2.0.10.0",
            "3.4.43.0",
            "3.4.42.0",
            "3.4.40.0",
            "3.4.39.0",
            "3.4.30.0"
        };
        public const double SYS_ROOM_HEIGHT = 3.0;
        public const double SYS_ROOM_WIDTH = 3.0;
        /// <summary>
        /// These length caps differ widely: one million characters for a project note, 10000 for a
        /// user-defined property's string value, and 64 for the property itself.
        /// </summary>
        public const int MAX_PROJECT_NOTE_LENGTH = 1000000;
        public const int MAX_USER_DEFINED_PROJECT_PROPERTY_LENGTH = 64;
        public const int MAX_USER_DEFINED_PROJECT_PROPERTY_STRING_LENGTH = 10000;
        /// <summary>
        /// MAX_DESCRIPTION_LENGTH is 2048, while MAX_DESCRIPTION_LEN further below is 180. The
        /// names differ only in the suffix, so check which limit a field needs.
        /// </summary>
        public const int MAX_DESCRIPTION_LENGTH = 2048;
        public const string DANTE_DEFAULT_MULTICAST_PORT = "224.0.0.1";
        public const int DANTE_DEFAULT_LISTEN_PORT = 1400;
        public const int DANTE_DEFAULT_DESTINATION_PORT = 1402;
        public const int UNSUPPORTED_DANTE_CHANNEL_COUNT = 7;
        /// <summary>
        /// DEVICE_ID_REGEX and NUMERIC_REGEX are the same pattern: one or more ASCII digits and
        /// nothing else. The empty string fails. In .NET, "$" also matches just before a final
        /// newline, so "12" followed by a newline is accepted.
        /// </summary>
        public const string DEVICE_ID_REGEX = @"^[0-9]+$";
        public const string NUMERIC_REGEX = @"^[0-9]+$";
        /// <summary>
        /// Each octet alternative accepts 250 to 255, 200 to 249, or 0 to 199 with an optional
        /// leading 0 or 1. A last octet of 256 fails, because no alternative can stop before the 6
        /// at a word boundary. The pattern uses \b, not ^ and $, so it also matches an address
        /// embedded in longer text.
        /// </summary>
        public const string IP_ADDRESS_REGEX = @"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b";
        /// <summary>
        /// The domain must contain a dot after at least one character that is not a dot. So a
        /// string with no dot after the "@", or with the dot directly after it, fails. The part
        /// after the first dot may contain further dots and hyphens.
        /// </summary>
        public const string EMAIL_ADDRESS_REGEX = @"^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+$";
        public const int MAX_SOLUTION_NAME_LEN = 32;
        public const int MAX_AUTHOR_NAME_LEN = 32;
        public const int MAX_MAJOR_VERSION_LEN = 10;
        public const int MAX_MINOR_VERSION_LEN = 10;
        public const int MAX_DESCRIPTION_LEN = 180;
        /// <summary>
        /// Only upper-case letters, digits and spaces are allowed, so a lower-case name fails. The
        /// default "SLOT 1" passes, and its six characters are within DIALOG20_SLOTNAME_MAX_LENGTH
        /// of 10.
        /// </summary>
        public const string DIALOG20_SLOT_NAME_REGEX = "^[A-Z0-9 ]+$";
        public const string CUST_EVT_TARGET_LOCAL = @"TargetLocal";
        /// <summary>
        /// Same limit as MAX_CAMERA_PRESET_NAME_LENGTH, 24, and well below the 64 used for most
        /// other names.
        /// </summary>
        public const int MAX_TEMPLATE_NAME_LENGTH = 24;
        public const int NTP_SERVER_MAX_LENGTH = 128;

        //DIALOG20 Receiver Max Wideband channel connections
        public const ushort DIALOG_20_RECEIVER_SLOT_CHANNEL_MAX_WIDEBAND = 8;

        //
        //Phone link definition Device constants.
        //
        public const string LORNEDEXLAUNCHER = "lornedex_launcher_android";
        public const string CP2DIALER = "cp2_dialer_android";
        public const string CP2SFBDIALER = "cp2_sfb_dialer_android";
        public const string GHOSTLAUNCHER = "ghost_launcher";

        //
        //	RX TX channel suffixes.
        //
        public const string RX_CHANNEL_SUFFIX = "_Rx";
        /// <summary>
        /// A name ending in "_Rx" does not end in "_R", so an ends-with test for the stereo
        /// suffixes does not also catch receive channels, and the reverse holds for "_Tx".
        /// </summary>
        public const string TX_CHANNEL_SUFFIX = "_Tx";

        public const string RIGHT_CHANNEL_SUFFIX = "_R";
        public const string LEFT_CHANNEL_SUFFIX = "_L";

        /// <summary>
        /// The field is static and not readonly, so the whole dictionary can be replaced or edited
        /// at run time. It holds 13 entries keyed "Preset_1" through "Preset_13". The values are
        /// verbatim literals, so each "\x" sequence stays as backslash text, not bytes, and must be
        /// parsed by whoever sends it. Reading a missing key through the indexer throws
        /// KeyNotFoundException, and Dictionary does not guarantee the order of its entries during
        /// enumeration.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string>
        LornedexCameraConfigs
          = new System.Collections.Generic.Dictionary<string, string>
        {
            { CONFIG_BASE_NAME + "_1", @"\x81\x01\x04\x3F\x02\x01\xFF" },
            { CONFIG_BASE_NAME + "_2", @"\x81\x01\x04\x3F\x02\x02\xFF" },
            { CONFIG_BASE_NAME + "_3", @"\x81\x01\x04\x3F\x02\x03\xFF" },
            { CONFIG_BASE_NAME + "_4", @"\x81\x01\x04\x3F\x02\x04\xFF" },
            { CONFIG_BASE_NAME + "_5", @"\x81\x01\x04\x3F\x02\x05\xFF" },
            { CONFIG_BASE_NAME + "_6", @"\x81\x01\x04\x3F\x02\x06\xFF" },
            { CONFIG_BASE_NAME + "_7", @"\x81\x01\x04\x3F\x02\x07\xFF" },
            { CONFIG_BASE_NAME + "_8", @"\x81\x01\x04\x3F\x02\x08\xFF" },
            { CONFIG_BASE_NAME + "_9", @"\x81\x01\x04\x3F\x02\x09\xFF" },
            { CONFIG_BASE_NAME + "_10", @"\x81\x01\x04\x3F\x02\x0A\xFF" },
            { CONFIG_BASE_NAME + "_11", @"\x81\x01\x04\x3F\x02\x0B\xFF" },
            { CONFIG_BASE_NAME + "_12", @"\x81\x01\x04\x3F\x02\x0C\xFF" },
            { CONFIG_BASE_NAME + "_13", @"\x81\x01\x04\x3F\x02\x0D\xFF" },
          };

        #region ".: Common Channel Headers :."

        /// <summary>
        /// Several headers share text, for example BasicMicrophone and StandardMicrophone
        /// ("Mic/Line Input"), or LineInput and HuddleLineInput ("Line Input"). A lookup keyed by
        /// header text cannot tell those kinds apart, and adding both to a Dictionary throws on the
        /// duplicate key.
        /// </summary>
        public const string GroupHeader_BasicMicrophone = "Mic/Line Input";
        public const string GroupHeader_BeamformingMic = "Beamforming Mic";
        public const string GroupHeader_CTBeamFormingMicrophone = "BMA CT";
        public const string GroupHeader_CTDBeamFormingMicrophone = "BMA CTD";
        public const string GroupHeader_CTHBeamFormingMicrophone = "BMA CTH";
        public const string GroupHeader_CT2BeamFormingMicrophone = "BMA 360";
        public const string GroupHeader_Dialog360Microphone = "DIALOG360";
        /// <summary>
        /// The template variants carry a "(DIALOG360) " or "(Huddle) " prefix. The Huddle template
        /// Bluetooth headers have no prefix and match the non-template Bluetooth texts exactly.
        /// </summary>
        public const string GroupHeader_Dialog360TemplateMicrophone = "(DIALOG360) Microphone";
        public const string GroupHeader_DialogMicrophone = "Dialog Microphone";
        public const string GroupHeader_Fader = "Fader";
        public const string GroupHeader_GatingGroup = "Gating Group";
        public const string GroupHeader_LineInput = "Line Input";
        public const string GroupHeader_LineOutput = "Mic/Line Output";
        public const string GroupHeader_Microphone = "Mic/Line Input AEC";
        public const string GroupHeader_ProcBlock = "Processing Block";
        public const string GroupHeader_SkypeRx = "Skype Rx";
        public const string GroupHeader_SkypeTx = "Skype Tx";
        public const string GroupHeader_SpeakerOutput = "Speaker";
        public const string GroupHeader_CTSpeakerOutput = "BMA CT Speaker";
        public const string GroupHeader_CTHSpeakerOutput = "BMA CTH Speaker";
        public const string GroupHeader_CT2SpeakerOutput = "BMA 360 Speaker";
        public const string GroupHeader_Dialog360SpeakerOutput = "DIALOG360 Speaker";
        public const string GroupHeader_Dialog360TemplateSpeaker = "(DIALOG360) Speaker";
        public const string GroupHeader_CT2VoiceLift = "BMA 360 VL";
        public const string GroupHeader_StandardMicrophone = "Mic/Line Input";
        public const string GroupHeader_TelcoRx = "Telco Rx";
        public const string GroupHeader_TelcoTx = "Telco Tx";
        public const string GroupHeader_UsbRx = "USB Rx";
        public const string GroupHeader_UsbRxExp = "xUSB Rx";
        public const string GroupHeader_UsbTx = "USB Tx";
        public const string GroupHeader_UsbTxExp = "xUSB Tx";
        public const string GroupHeader_VoipRx = "VoIP Rx";
        public const string GroupHeader_VoipTx = "VoIP Tx";
        public const string GroupHeader_HuddleAuxReceive = "Mobile Phone Rx";
        public const string GroupHeader_HuddleAuxTransmit = "Mobile Phone Tx";
        public const string GroupHeader_BluetoothReceive = "Bluetooth Rx";
        public const string GroupHeader_BluetoothTransmit = "Bluetooth Tx";
        public const string GroupHeader_HuddleLineInput = "Line Input";
        public const string GroupHeader_HuddleMicrophone = "Mic/Line Input AEC";
        public const string GroupHeader_HuddleOutput = "Output";
        public const string GroupHeader_HuddleProcBlock = "Processing Block";
        public const string GroupHeader_HuddleSpeakerOutput = "Speaker";
        public const string GroupHeader_HuddleTemplateAuxReceive = "(Huddle) Mobile Phone Rx";
        public const string GroupHeader_HuddleTemplateAuxTransmit = "(Huddle) Mobile Phone Tx";
        public const string GroupHeader_HuddleTemplateBluetoothReceive = "Bluetooth Rx";
        public const string GroupHeader_HuddleTemplateBluetoothTransmit = "Bluetooth Tx";
        public const string GroupHeader_HuddleTemplateLineInput = "(Huddle) Line Input";
        public const string GroupHeader_HuddleTemplateMicrophone = "(Huddle) Mic/Line Input AEC";
        public const string GroupHeader_HuddleTemplateOutput = "(Huddle) Output";
        public const string GroupHeader_HuddleTemplateProcBlock = "(Huddle) Processing Block";
        public const string GroupHeader_HuddleTemplateSpeakerOutput = "(Huddle) Speaker";

        // The group headers under the names the channel lists and the resource bar use: the
        // model's own GroupHeader_ text where it has one for the kind, else the kind's name.
        public const string GroupHeaderAECBlock = "AEC Block";
        /// <summary>
        /// Most of these are const expressions naming a GroupHeader_ constant, so editing that
        /// constant changes both. Those given their own literal, here and for the Zalviro block
        /// headers, do not follow any GroupHeader_ edit.
        /// </summary>
        public const string GroupHeaderAnalogIO = "Analog IO";
        public const string GroupHeaderAux = "Mobile Phone";
        public const string GroupHeaderAuxReceive = GroupHeader_HuddleAuxReceive;
        public const string GroupHeaderAuxTransmit = GroupHeader_HuddleAuxTransmit;
        public const string GroupHeaderAuxTransmitTemplate = GroupHeader_HuddleTemplateAuxTransmit;
        public const string GroupHeaderBMA2Microphone = GroupHeader_BeamformingMic;
        public const string GroupHeaderBMA360Microphone = GroupHeader_CT2BeamFormingMicrophone;
        public const string GroupHeaderBMA360SpeakerOutput = GroupHeader_CT2SpeakerOutput;
        public const string GroupHeaderBMACTHMicrophone = GroupHeader_CTHBeamFormingMicrophone;
        public const string GroupHeaderBMACTHSpeakerOutput = GroupHeader_CTHSpeakerOutput;
        public const string GroupHeaderBMACTMicrophone = GroupHeader_CTBeamFormingMicrophone;
        public const string GroupHeaderBMACTSpeakerOutput = GroupHeader_CTSpeakerOutput;
        public const string GroupHeaderBluetooth = "Bluetooth";
        public const string GroupHeaderBluetoothReceive = GroupHeader_BluetoothReceive;
        public const string GroupHeaderBluetoothTransmit = GroupHeader_BluetoothTransmit;
        public const string GroupHeaderCamera = "Camera";
        public const string GroupHeaderCustomReference = "Custom Reference";
        public const string GroupHeaderD20Microphone = GroupHeader_DialogMicrophone;
        public const string GroupHeaderDanteInput = "Dante Input";
        public const string GroupHeaderDanteOutput = "Dante Output";
        public const string GroupHeaderFader = GroupHeader_Fader;
        public const string GroupHeaderGatingGroup = GroupHeader_GatingGroup;
        public const string GroupHeaderHDMIExpInput = "HDMI Input";
        public const string GroupHeaderHDMIExpOutput = "HDMI Output";
        public const string GroupHeaderHuddleLineInput = GroupHeader_HuddleLineInput;
        public const string GroupHeaderHuddleMicrophone = GroupHeader_HuddleMicrophone;
        public const string GroupHeaderHuddleMicrophoneTemplate = GroupHeader_HuddleTemplateMicrophone;
        public const string GroupHeaderHuddleOutput = GroupHeader_HuddleOutput;
        public const string GroupHeaderHuddleOutputTemplate = GroupHeader_HuddleTemplateOutput;
        public const string GroupHeaderHuddleProcBlock = GroupHeader_HuddleProcBlock;
        public const string GroupHeaderHuddleProcBlockTemplate = GroupHeader_HuddleTemplateProcBlock;
        public const string GroupHeaderHuddleSpeakerOutput = GroupHeader_HuddleSpeakerOutput;
        public const string GroupHeaderMicrophone = GroupHeader_Microphone;
        public const string GroupHeaderMixerBlock = "Mixer Block";
        public const string GroupHeaderOutput = GroupHeader_LineOutput;
        public const string GroupHeaderOutputProcBlock = "Output Processing Block";
        public const string GroupHeaderProcBlock = GroupHeader_ProcBlock;
        public const string GroupHeaderSignalGenerator = "Signal Generator";
        public const string GroupHeaderSpeakerOutput = GroupHeader_SpeakerOutput;
        public const string GroupHeaderStandardMicrophone = GroupHeader_StandardMicrophone;
        public const string GroupHeaderTelco = "Telco";
        public const string GroupHeaderTelcoReceive = GroupHeader_TelcoRx;
        public const string GroupHeaderTelcoTransmit = GroupHeader_TelcoTx;
        public const string GroupHeaderUsb = "USB";
        public const string GroupHeaderUsbReceive = GroupHeader_UsbRx;
        public const string GroupHeaderUsbReceiveExp = GroupHeader_UsbRxExp;
        public const string GroupHeaderUsbTransmit = GroupHeader_UsbTx;
        public const string GroupHeaderUsbTransmitExp = GroupHeader_UsbTxExp;
        public const string GroupHeaderVoiceLift = GroupHeader_CT2VoiceLift;
        public const string GroupHeaderVoip = "VoIP";
        public const string GroupHeaderVoipReceive = GroupHeader_VoipRx;
        public const string GroupHeaderVoipTransmit = GroupHeader_VoipTx;
        /// <summary>
        /// Same text as GroupHeader_ProcBlock but written as a separate literal, so the two diverge
        /// if only one is edited.
        /// </summary>
        public const string GroupHeaderZalviroProcBlock = "Processing Block";
        public const string GroupHeaderZalviroProcBlockTemplate = "(Zalviro) Processing Block";
        public const string GroupHeaderxUsb = "xUSB";

        #endregion

        #region ".: Common Allocation Types :."

        /// <summary>
        /// Allocation-type texts match the group headers for most kinds but not for the
        /// beamformers. For example, "Beamforming CT Mic" here against "BMA CT" as the header, so
        /// the two sets cannot be swapped.
        /// </summary>
        public const string AllocationType_BasicMicrophone = "Mic/Line Input";
        public const string AllocationType_BeamformingMic = "Beamforming Mic";
        public const string AllocationType_CTBeamFormingMicrophone = "Beamforming CT Mic";
        public const string AllocationType_CTDBeamFormingMicrophone = "Beamforming CTD Mic";
        public const string AllocationType_CTHBeamFormingMicrophone = "Beamforming CTH Mic";
        public const string AllocationType_CT2BeamFormingMicrophone = "Beamforming 360 Mic";
        public const string AllocationType_Dialog360Microphone = "DIALOG360 Mic";
        public const string AllocationType_DialogMicrophone = "Dialog Microphone";
        public const string AllocationType_Fader = "Fader";
        public const string AllocationType_GatingGroup = "Gating Group";
        public const string AllocationType_LineInput = "Line Input";
        public const string AllocationType_LineOutput = "Mic/Line Output";
        public const string AllocationType_Microphone = "Mic/Line Input AEC";
        public const string AllocationType_ProcBlock = "Processing Block";
        public const string AllocationType_Skype = "Skype";
        public const string AllocationType_SpeakerOutput = "Speaker";
        public const string AllocationType_CTSpeakerOutput = "BMA CT Speaker";
        public const string AllocationType_CTHSpeakerOutput = "BMA CTH Speaker";
        public const string AllocationType_Dialog360SpeakerOutput = "DIALOG360 Speaker";
        public const string AllocationType_StandardMicrophone = "Mic/Line Input";
        public const string AllocationType_Telco = "Telco";
        public const string AllocationType_Usb = "USB";
        public const string AllocationType_UsbExp = "xUSB";
        public const string AllocationType_Voip = "VoIP";
        public const string AllocationType_DanteInput = "Dante Input";
        public const string AllocationType_DanteOutput = "Dante Output";
        /// <summary>
        /// "Mobile Phone" here equals GroupHeaderAux, and AllocationType_Bluetooth equals
        /// GroupHeaderBluetooth. Unlike the header region, these are not tied by reference.
        /// </summary>
        public const string AllocationType_HuddleAux = "Mobile Phone";
        public const string AllocationType_Bluetooth = "Bluetooth";
        public const string AllocationType_HuddleLineInput = "Line Input";
        public const string AllocationType_HuddleMicrophone = "Mic/Line Input AEC";
        public const string AllocationType_HuddleOutput = "Output";
        public const string AllocationType_HuddleProcBlock = "Processing Block";
        public const string AllocationType_HuddleSpeakerOutput = "Speaker";
        public const string AllocationType_CT2SpeakerOutput = "BMA 360 Speaker";
        public const string AllocationType_CT2VoiceLift = "BMA 360 VL";
        public const string AllocationType_Camera = "Camera";

        #endregion

        public const string HuddleMinManualConnectVersion = "1.0.22.0";
        public const string Dialog360MinManualConnectVersion = "1.0.22.0";
        public const string CP2MinManualConnectVersion = "6.0.29.0";
        public const string MatrixMinManualConnectVersion = "6.0.29.0";

        public const int SUBROOM_DEFAULT_WIDTH = 50;
        public const int HUDDLE_MICROPHONE_GATE_RATIO_DEFAULT = 9;
        /// <summary>
        /// The "M" suffix makes this a decimal literal, unlike the int defaults beside it. Mixing
        /// it with double arithmetic requires an explicit conversion.
        /// </summary>
        public const decimal HUDDLE_MICROPHONE_GATE_OFF_ATTENUATION_DEFAULT = 6.0M;
        public const int HUDDLE_MICROPHONE_COARSE_GAIN_DEFAULT = 42;
        public const bool HUDDLE_MICROPHONE_PHANTOM_POWER_DEFAULT = true;
        public const string HUDDLE_MIC1_NAME = "Mic1";
        public const string HUDDLE_MIC2_NAME = "Mic2";
        public const string HUDDLE_MIC3_NAME = "Mic3";
        public const string HUDDLE_LINE_INPUT_NAME = "LineInput";
        public const string HUDDLE_USB_NAME = "USB";
        public const string HUDDLE_OUTPUT1_NAME = "Output1";
        public const string HUDDLE_OUTPUT2_NAME = "Output2";
        public const string HUDDLE_SPEARKER1_NAME = "Speaker1";
        public const string HUDDLE_SPEAKER2_NAME = "Speaker2";
        public const string HUDDLE_MOBILE1_NAME = "Mobile";
        public const string HUDDLE_PROC_BLK1_NAME = "ProcBlk1";
        public const string HUDDLE_PROC_BLK2_NAME = "ProcBlk2";
        public const string HUDDLE_BLUETOOTHEXP_NAME = "BT";
        public const string HUDDLE_BLUETOOTH_NAME = "Bluetooth";
        public const string HUDDLE_BMACTH_NAME = "BMA_CTH";
        public const string HUDDLE_CTHSPEAKER1_NAME = "BMA_CTH_Speaker1";
        public const string HUDDLE_CTHSPEAKER2_NAME = "BMA_CTH_Speaker2";
        public const string HUDDLE_GATING_GROUP_NAME = "Gating";
        /// <summary>
        /// Same text as DIALOG360MICDEV_NAME further below. DIALOG360_SPEAKER1_NAME and
        /// DIALOG360_SPEAKER2_NAME match the HUDDLE speaker names.
        /// </summary>
        public const string DIALOG360_MIC_DEV_NAME = "DIALOG_360";
        public const string DIALOG360_SPEAKER1_NAME = "Speaker1";
        public const string DIALOG360_SPEAKER2_NAME = "Speaker2";
        public const string MIXERBLOCK_DEFAULT_BASENAME = "Mixer Block";

        /// <summary>
        /// These defaults are private, so only members of ExConstants, in any of its partial parts,
        /// can read them. The public WEBSITE* constants that follow are open to all callers.
        /// </summary>
        private const string WEBSITELOGINDEFAULT = "anonymous@downloads.example";
        private const string WEBSITEPASSWORDDEFAULT = "";
        private const string WEBSITEPRODUCTFAMILYDEFAULT = "Converge Pro Console 2";
        private const string WEBSITEURLDEFAULT = "ftp://downloads.example/";
        private const string WEBSITEDOWNLOADFILEDEFAULT = "info.xml";
        /// <summary>
        /// These category texts are lower case and some contain spaces, so an exact comparison must
        /// match both case and spacing.
        /// </summary>
        public const string WEBSITETYPESOFTWARE = "software";
        public const string WEBSITETYPEFIRMWARE = "firmware";
        public const string WEBSITETYPEEQUIPMENT = "equipment";
        public const string WEBSITETYPEUPDATES = "updates";
        public const string WEBSITETYPETECHNICALREFERENCE = "technical reference";
        public const string WEBSITETYPEHELPFILE = "help file";
        public const string WEBSITETEMPLATE = "template";
        public const string WEBSITESOFTWARENAME = "ProConsole";
        public const string WEBSITETOUCHPANEL = "touchpanel";
        public const string WEBSITEHUDDLE = "huddle";
        public const string WEBSITETRANSMITTER = "transmitter";
        public const string WEBSITEPRODUCTHUDDLE = "converge huddle";
        public const string WEBSITEPRODUCTTIMP = "converge pro 2";
        public const string HUDDLE_DEFAULT_DEVICE_NAME = "CONVERGE_Huddle";
        public const string DIALOG360_DEFAULT_DEVICE_NAME = "DIALOG360";


        /// <summary>
        /// "ja-jp" is lower case in its second part while the others use upper case. CultureInfo
        /// accepts either, but an ordinal string comparison against "ja-JP" fails.
        /// </summary>
        public const string Locale_fr_FR = "fr-FR";
        public const string Locale_es_ES = "es-ES";
        public const string Locale_en_US = "en-US";
        public const string Locale_ja_JP = "ja-jp";
        public const string Locale_zh_CHS = "zh-CHS";
        public const string Locale_de_LI = "de-LI";
        public const string Locale_ko_KR = "ko-KR";
        public const string Locale_ru_RU = "ru-RU";
        public const string Locale_ar_AE = "ar-AE";

        //
        //	Converge Pro 2 specific names shared between software clients.
        //

        public const string MICROPHONE_NAME = "Mic/Line Input AEC";
        public const string BASICMICROPHONE_NAME = "Mic/Line Input";
        public const string BEAMFORMINGMIC2_NAME = "Beamforming Mic";
        public const string CTBEAMFORMINGMIC_NAME = "BMA CT";
        public const string CTDBEAMFORMINGMIC_NAME = "BMA CTD";
        public const string CTHBEAMFORMINGMIC_NAME = "BMA CTH";
        public const string CT2BEAMFORMINGMIC_NAME = "BMA 360";
        public const string DIALOG360MICDEV_NAME = "DIALOG_360";
        public const string CTSPEAKEROUTPUT_NAME = "BMA CT Speaker";
        public const string CTHSPEAKEROUTPUT_NAME = "BMA CTH Speaker";
        public const string CT2SPEAKEROUTPUT_NAME = "BMA 360 Speaker";
        public const string DIALOG360SPEAKEROUTPUT_NAME = "Speaker";
        public const string CT2VOICELIFT_NAME = "BMA 360 VL";
        public const string LINEINPUT_NAME = "Line Input";
        public const string OUTPUT_NAME = "Mic/Line Output";
        public const string TELCORX_NAME = "Telco Rx";
        public const string TELCOTX_NAME = "Telco Tx";
        public const string PROCBLOCK_NAME = "Processing Block";
        public const string FADER_NAME = "Fader";
        public const string OUTPUTGR_NAME = "Mic/Line Output";
        public const string VOIPRX_NAME = "VoIP Rx";
        public const string VOIPTX_NAME = "VoIP Tx";
        public const string USBRX_NAME = "USB Rx";
        public const string USBTX_NAME = "USB Tx";
        public const string SPEAKEROUTPUT_NAME = "Speaker";
        public const string STANDARDMICROPHONE_NAME = "Mic/Line Input";
        public const string DIALOGMICROPHONE_NAME = "Dialog Microphone";
        public const string SKYPERX_NAME = "Skype Rx";
        public const string SKYPETX_NAME = "Skype Tx";
        public const string XUSBRX_NAME = "xUSB Rx";
        public const string XUSBTX_NAME = "xUSB Tx";

        //
        //Huddle specific names shared between software client an also used in a template layout lookup.
        //
        public const string HUDDLEMIC_NAME = "Mic/Line Input(s) AEC";
        public const string HUDDLEOUTPUT_NAME = "Mic/Line Output";
        public const string HUDDLESPEAKEROUTPUT_NAME = "Speaker";
        public const string HUDDLEAUXRX_NAME = "Mobile Phone Rx";
        public const string HUDDLEAUXTX_NAME = "Mobile Phone Tx";
        public const string HUDDLELINEINPUT_NAME = "Line Input";
        public const string BluetoothRX_NAME = "Bluetooth Rx";
        public const string BluetoothTX_NAME = "Bluetooth Tx";
        public const string HUDDLEPROCBLOCK_NAME = "Processing Block(";
        public const string MIXER_BLOCK = "Mixer Block";

        /* For internal allocation count limit validation */
        public const int ALLOC_CLINK_COUNT_REQ_Microphone = 0;
        public const int ALLOC_CLINK_COUNT_REQ_BeamformingMic2 = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CTBeamformingMic = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CTDBeamformingMic2 = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CTHBeamformingMic = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CT2BeamformingMic = 1;
        public const int ALLOC_CLINK_COUNT_REQ_Dialog360Microphone = 1;
        public const int ALLOC_CLINK_COUNT_REQ_BasicMicrophone = 0;
        public const int ALLOC_CLINK_COUNT_REQ_LineInput = 0;
        public const int ALLOC_CLINK_COUNT_REQ_Output = 1;
        public const int ALLOC_CLINK_COUNT_REQ_Telco = 1;
        public const int ALLOC_CLINK_COUNT_REQ_ProcBlock = 1;
        public const int ALLOC_CLINK_COUNT_REQ_Fader = 1;
        public const int ALLOC_CLINK_COUNT_REQ_RoomInputChannel = 1;
        public const int ALLOC_CLINK_COUNT_REQ_RoomOutputChannel = 1;
        public const int ALLOC_CLINK_COUNT_REQ_DanteLineInput = 0; // no-op
        public const int ALLOC_CLINK_COUNT_REQ_DanteOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_OutputGR = 1;
        public const int ALLOC_CLINK_COUNT_REQ_Voip = 1;
        public const int ALLOC_CLINK_COUNT_REQ_Usb = 1;
        public const int ALLOC_CLINK_COUNT_REQ_SpeakerOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CTSpeakerOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CTHSpeakerOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_Dialog360SpeakerOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CT2SpeakerOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CT2VoiceLift = 0;
        public const int ALLOC_CLINK_COUNT_REQ_StandardMicrophone = 0;
        public const int ALLOC_CLINK_COUNT_REQ_GatingGroup = 0;
        public const int ALLOC_CLINK_COUNT_REQ_DialogMicrophone = 0; // no-op
        public const int ALLOC_CLINK_COUNT_REQ_Skype = 1;
        public const int ALLOC_CLINK_COUNT_REQ_XUsb = 1;
        public const int ALLOC_CLINK_COUNT_REQ_HuddleMic = 0;
        public const int ALLOC_CLINK_COUNT_REQ_HuddleOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_HuddleSpeakerOutput = 1;
        public const int ALLOC_CLINK_COUNT_REQ_HuddleAux = 1;
        public const int ALLOC_CLINK_COUNT_REQ_HuddleLineInput = 0;
        public const int ALLOC_CLINK_COUNT_REQ_Bluetooth = 1;
        public const int ALLOC_CLINK_COUNT_REQ_HuddleProcBlock = 1;
        public const int ALLOC_CLINK_COUNT_REQ_MixerBlock = 0;
        public const int ALLOC_CLINK_COUNT_REQ_RoutingGroup = 0;
        public const int ALLOC_CLINK_COUNT_REQ_ControlGroup = 0;

        public const int ALLOC_CLINK_COUNT_REQ_StandardRef = 1;
        public const int ALLOC_CLINK_COUNT_REQ_CustomRef = 2;

        /* For Standard Deviation */
        public const int ALLOC_PLINK_UP_COUNT_REQ_Microphone = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_BeamformingMic2 = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CTBeamformingMic = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CTDBeamformingMic2 = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CTHBeamformingMic = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CT2BeamformingMic = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Dialog360Microphone = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CT2VoiceLift = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_BasicMicrophone = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_LineInput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Output = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Telco = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_ProcBlock = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Fader = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_RoomInputChannel = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_RoomOutputChannel = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_DanteLineInput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_DanteOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_OutputGR = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Voip = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Usb = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_SpeakerOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CTSpeakerOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CTHSpeakerOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_CT2SpeakerOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Dialog360SpeakerOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_StandardMicrophone = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_GatingGroup = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_DialogMicrophone = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Skype = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_XUsb = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_HuddleMic = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_HuddleOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_HuddleSpeakerOutput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_HuddleAux = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_HuddleLineInput = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_Bluetooth = 1;
        public const int ALLOC_PLINK_UP_COUNT_REQ_HuddleProcBlock = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_MixerBlock = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_RoutingGroup = 0;
        public const int ALLOC_PLINK_UP_COUNT_REQ_ControlGroup = 0;

        /* For Standard Deviation */
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Microphone = 0;       // Microphone could not exists without Speaker
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_BeamformingMic2 = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CTBeamformingMic = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CTDBeamformingMic2 = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CTHBeamformingMic = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CT2BeamformingMic = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Dialog360Microphone = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_BasicMicrophone = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_LineInput = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Output = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Telco = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_ProcBlock = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Fader = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_RoomInputChannel = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_RoomOutputChannel = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_DanteLineInput = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_DanteOutput = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_OutputGR = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Voip = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Usb = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_SpeakerOutput = 0;       // Speaker could not exists without Microphone
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CTSpeakerOutput = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CTHSpeakerOutput = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CT2SpeakerOutput = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Dialog360SpeakerOutput = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_CT2VoiceLift = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_StandardMicrophone = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_GatingGroDOWN = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_DialogMicrophone = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Skype = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_XUsb = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_HuddleMic = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_HuddleOutput = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_HuddleSpeakerOutput = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_HuddleAux = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_HuddleLineInput = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_Bluetooth = 1;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_HuddleProcBlock = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_MixerBlock = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_RoutingGroDOWN = 0;
        public const int ALLOC_PLINK_DOWN_COUNT_REQ_ControlGroDOWN = 0;

        /* For Custom Beamformer Name */
        public const string CB_FMT = "Utah_";

        /// <summary>
        /// These fields are static strings, not const. They are read at run time rather than copied
        /// into callers at compile time, and any code can reassign them, changing the value for
        /// every later reader.
        /// </summary>
        public static string OUTPUTREF_DEFAULT_NAME = "StdRef_";

        public static string OUTPUTREF_CUSTOM_NAME = "CustRef_";

        public static string PARTITION_BASE_NAME_SEED = "Part_";

        /// <summary>
        /// Eight letters, A to H, one more than MAX_DIVIDERS_PER_ROOM. Indexing past the eighth
        /// entry throws ArgumentOutOfRangeException.
        /// </summary>
        public static List<string> SubroomSymbols = new List<string>
        {
            "A", "B", "C", "D", "E", "F", "G", "H"
        };

        /// <summary>
        /// The slot defaults pass DIALOG20_SLOT_NAME_REGEX and fit DIALOG20_SLOTNAME_MAX_LENGTH.
        /// The receiver default has lower-case letters, so it would fail that slot regex. Like the
        /// fields above, all four are writable statics.
        /// </summary>
        public static string DIALOG20_RECEIVER_DEFAULT_NAME = "Receiver 1";
        public static string DIALOG20_SLOT1_DEFAULT_NAME = "SLOT 1";
        public static string DIALOG20_SLOT2_DEFAULT_NAME = "SLOT 2";
        public static int DIALOG20_SLOTNAME_MAX_LENGTH = 10;
    }
}
