/*
 * Shared string constants and lookup arrays. They include text commands and notification prefixes
 * grouped by kind, with {0} marking format placeholders, and XML element names. There are also
 * default display texts for call status and duration, option lists for speed dial and phone type,
 * and ordered key lists for contacts and two versions of connection records.
 */
using System;
using System.Collections.Generic;
using CommonUI.Properties;

namespace Dialer
{
    public static class DialerConstants
    {
        public const string DefaultCallStatus = "CALL ACTIVE";
        public const string DefaultTelcoTimer = "00:00:00";
        /// <summary>
        /// Composite format for a TimeSpan in which the escaped colons are literal, so
        /// string.Format(CALL_DURATION_FORMAT, TimeSpan.FromSeconds(3725)) gives "01:02:05", the
        /// same shape as DefaultTelcoTimer; hh shows only the hours part, so 25 hours prints as
        /// "01:00:00".
        /// </summary>
        public const string CALL_DURATION_FORMAT = @"{0:hh\:mm\:ss}";

        /// <summary>
        /// Shorter two-part default, unlike the three-part DefaultTelcoTimer above.
        /// </summary>
        public const string DefaultCallDuration = "00:00";
        public const string DefaultCallDurationStringValue = "-- | -- | --";

        public const string Hash = "#";

        public const string TimeoutConnectionCloseConst = "Timed out, closing connection.";
        public const string UserNameEllipsis = "Username:";
        public const string PasswordEllipsis = "Password:";
        public const string AdminLevel = "Level: Administrator";
        public const string LambdaExpression = "=>";
        
        public const string TooManyConnections = "Too many connections";
        public const string Invalid = "Invalid";
#region Commands/Messages

        //Telco Keep Alive
        public const string TELCO_KEEP_ALIVE_COMMAND_FORMAT = "EP {0} SETTINGS LOCAL_NUMBER";
        /// <summary>
        /// Filled in through string.Format; for example,
        /// string.Format(VOIP_KEEP_ALIVE_COMMAND_FORMAT, 3) gives "EP 3 SETTINGS DISPLAY_NAME".
        /// </summary>
        public const string VOIP_KEEP_ALIVE_COMMAND_FORMAT = "EP {0} SETTINGS DISPLAY_NAME";

        //Keys
        public const string KEY_CALL = "KEY KEY_CALL";
        /// <summary>
        /// Each key command is "KEY " followed by a key name; KEY_CALL_FORWARDING and KEY_DND send
        /// KEY_FORWARD and KEY_DO_NOT_DISTURB, not their own constant names.
        /// </summary>
        public const string KEY_REJECT = "KEY KEY_REJECT";
        public const string KEY_HOLD = "KEY KEY_HOLD";
        public const string KEY_TRANSFER = "KEY KEY_TRANSFER";
        public const string KEY_BLIND_TRANSFER = "KEY KEY_BLIND_TRANSFER";
        public const string KEY_CONFERENCE = "KEY KEY_CONFERENCE";
        public const string KEY_DIGIT_PRESSED = "KEY KEY_DIGIT_PRESSED";
        public const string KEY_DIGIT_RELEASED = "KEY KEY_DIGIT_RELEASED";
        public const string KEY_REDIAL = "KEY KEY_REDIAL";
        public const string KEY_PARTY = "KEY KEY_PARTY";
        /// <summary>
        /// Same text as TELCO_DIALER_HOOK, just as KEY_REDIAL equals TELCO_DIALER_REDIAL, so each
        /// pair compares equal.
        /// </summary>
        public const string KEY_HOOK = "KEY KEY_HOOK";
        public const string KEY_MUTE = "KEY KEY_MUTE";
        public const string KEY_CALL_FORWARDING = "KEY KEY_FORWARD";
        public const string KEY_DND = "KEY KEY_DO_NOT_DISTURB";

        //Inquires
        public const string INQUIRE_REG_STATUS = "INQUIRE REG_STATUS";
        public const string INQUIRE_ACTIVE_PARTIES = "INQUIRE ACTIVE_PARTIES";
        public const string INQUIRE_CALL_FORWARDING = "INQUIRE CFW_STATUS";

        //Inquire Results
        public const string INQUIRE_RESULT_REG_STATUS = "INQUIRE_RESULT REG_STATUS";
        /// <summary>
        /// Each result string is its inquiry with INQUIRE_RESULT in place of INQUIRE; for example,
        /// INQUIRE_REG_STATUS becomes INQUIRE_RESULT_REG_STATUS.
        /// </summary>
        public const string INQUIRE_RESULT_ACTIVE_PARTIES = "INQUIRE_RESULT ACTIVE_PARTIES";
        /// <summary>
        /// Despite its group, this is an INQUIRE command string, not an INQUIRE_RESULT one.
        /// </summary>
        public const string INQUIRE_DND_STATUS = "INQUIRE DND_STATUS";


        //Notification
        public const string NOTIFICATION_STATE_CHANGE = "NOTIFICATION STATE_CHANGE";
        public const string NOTIFICATION_INDICATION = "NOTIFICATION INDICATION";
        public const string NOTIFICATION_MESSAGE = "NOTIFICATION MESSAGE";
        public const string NOTIFICATION_ERROR = "NOTIFICATION ERROR";
        public const string NOTIFICATION_REG_FAILED = "NOTIFICATION REG_FAILED";
        public const string NOTIFICATION_REG_SUCCEED = "NOTIFICATION REG_SUCCEED";

        //Error
        public const string NOTIFICATION_ERR_INFO = "ERROR ERR_INFO";


        //Settings
        public const string DISPLAY_NAME = "SETTINGS DISPLAY_NAME";

        //Level
        public const string SPEAKER_LEVEL_MAX_GAIN = "LEVEL MAX_GAIN";
        public const string SPEAKER_LEVEL_MIN_GAIN = "LEVEL MIN_GAIN";

        //Telco
        public const string TELCO_SETTINGS_LOCAL_NUMBER = "SETTINGS LOCAL_NUMBER";

        //Telco Inquires
        public const string TELCO_INQUIRE_HOOK = "INQUIRE HOOK";
        public const string TELCO_INQUIRE_OFFHOOK_DURATION = "INQUIRE OFF_HOOK_DURATION";
        public const string TELCO_INQUIRE_DIRECTION = "INQUIRE DIRECTION";
        public const string TELCO_INQUIRE_DIGITS_SINCE_OFF_HOOK = "INQUIRE DIGITS_DIALED_SINCE_OFF_HOOK";
        public const string TELCO_INQUIRE_CALLER_ID = "INQUIRE CALLER_ID";

        //Telco Dialer
        public const string TELCO_DIALER_HOOK_FLASH = "KEY KEY_HOOK_FLASH";
        public const string TELCO_DIALER_SPEED_DIAL = "KEY KEY_SPEED_DIAL";
        public const string TELCO_DIALER_REDIAL = "KEY KEY_REDIAL";
        public const string TELCO_DIALER_HOOK = "KEY KEY_HOOK";

        //Telco Notifications
        public const string TELCO_NOTIFICATION_IN_COMMING_CALL = "NOTIFICATION INCOMMING_CALL";
        public const string TELCO_NOTIFICATION_CALLER_ID = "NOTIFICATION CALLER_ID";

        #endregion

        #region Xml

        public const string ConnectionsStartElement = "Connections";
        public const string SingleConnectionStartElement = "Connection";

        public const string ContactsStartElement = "Contacts";
        public const string SingleContactStartElement = "Contact";

        public const string LogHistoryStartElement = "CallLogs";
        public const string SingleLogHistoryStartElement = "CallLog";
        #endregion

        #region Notifications

        /// <summary>
        /// Made of "EP UA 1 ", then the INQUIRE_RESULT_REG_STATUS text, then " REGISTERED_PRIMARY",
        /// so it is a complete registration-status reply and not a prefix.
        /// </summary>
        public const string HeartbeatResponse = "EP UA 1 INQUIRE_RESULT REG_STATUS REGISTERED_PRIMARY";
        #endregion

        #region List Information


        /// <summary>
        /// Positions 1 to 9 hold their own digit and position 0 holds the localized Resources.None;
        /// that resource is read once when the class's static fields initialize, not on each
        /// access.
        /// </summary>
        public static string[] SpeedDialList = {Resources.None, "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        public static string[] PhoneDesignationList = { "Home", "Work", "Mobile", "Main", "Office", "Pager", "Other" };
        #endregion

        #region KEYS
        /// <summary>
        /// Key lists of 9 entries for contacts, 14 for version 1.0 connections and 20 for version
        /// 2.0 connections; order and spelling are part of the data.
        /// </summary>
        public static string[] Keys_Contacts_v_1_0 = { "First", "Middle Initial", "Last", "Company", "Favorite", "Phone Number", "Type", "Spd Dial Index", "Default" };

        /// <summary>
        /// "IP/FQDN|Serial Port" is one key containing a pipe, not two keys.
        /// </summary>
        public static string[] Keys_Connections_v_1_0 = { "Room Name", "Connection Type", "IP/FQDN|Serial Port", "Phone Type", "EPN or Label", "Username", "Password", "Auto Connect", "Command", "Label", "Press Command", "Release Command", "Notification 1", "Notification 2" };

        /// <summary>
        /// Keeps the first eight and last six keys of the 1.0 list in order and inserts six new
        /// keys after "Auto Connect", giving 8 + 6 + 6 = 20.
        /// </summary>
        public static string[] Keys_Connections_v_2_0 = { "Room Name", "Connection Type", "IP/FQDN|Serial Port", "Phone Type", "EPN or Label", "Username", "Password", "Auto Connect", "isEPN", "EPNumber", "Mute Query", "Slider Query", "Slider Max", "Slider Min", "Command", "Label", "Press Command", "Release Command", "Notification 1", "Notification 2" };
        #endregion
    }
}
