/*
 * Turns the dialer's command-line options into a ConnectionModel. ParseCmdArgs first checks that
 * some argument after the first begins with '-'. It then calls InitializeConnectionObject, which
 * replaces the held model with a default serial VoIP-dialer profile whose volume and custom
 * command lists have fixed slots. Next it walks the arguments and writes each recognised option's
 * value into that model. Callers read the result through ConnectionObj after a true return, and
 * the option cases rely on the slot order set up at initialization.
 */
using static CommonUI.Enumerations;
using CommonUI.Properties;
using Dialer.Models;
using System;
using System.Collections.Generic;

namespace Dialer.Helpers
{
    public class CmdArgsHandler
    {
        /// <summary>
        /// Holds the profile built by the last InitializeConnectionObject call. Each call assigns a
        /// new object, so a reference taken earlier from ConnectionObj keeps pointing at the old
        /// profile.
        /// </summary>
        private ConnectionModel _ConnectionObj;
        /// <summary>
        /// The setter lets a caller supply its own model, but ParseCmdArgs rebuilds the model once
        /// it gets past its '-' check, so a model set here is then discarded.
        /// </summary>
        public ConnectionModel ConnectionObj
        {
            get { return _ConnectionObj; }
            set { _ConnectionObj = value; }
        }

        /// <summary>
        /// Builds the default profile: serial method, VoIP dialer phone type, the name from the
        /// ConsoleAIConnection resource, and empty command strings, so options that are never given
        /// read as empty rather than null.
        /// </summary>
        public void InitializeConnectionObject(int connectionID)
        {
            VolumeControlCommand volumeDownCmd = new VolumeControlCommand
            {
                CmdType = EVolumeCommandType.Down,
                VolumeCommandPress = "",
                VolumeCommandRelease = "",
                VolumeSliderChangedNotification = ""
            };
            VolumeControlCommand volumeUpCmd = new VolumeControlCommand
            {
                CmdType = EVolumeCommandType.Up,
                VolumeCommandPress = "",
                VolumeCommandRelease = "",
                VolumeSliderChangedNotification = ""
            };
            // Order matters here: slot 0 is the Up command and slot 1 the Down command, and the
            // -VU* and -VD* options address them by those indexes.
            List<VolumeControlCommand> lstVolumeControlCmd = new List<VolumeControlCommand>();
            lstVolumeControlCmd.Add(volumeUpCmd);
            lstVolumeControlCmd.Add(volumeDownCmd);
            // There are five custom command slots with Id 0 to 4. Option -CUSTnX writes slot n-1,
            // so -CUST3PC "key 4.2" sets LstCustomCommands[2].CustomPressCommand.
            CustomDialerCommand customCmd1 = new CustomDialerCommand
            {
                Id = 0,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = ""
            };
            CustomDialerCommand customCmd2 = new CustomDialerCommand
            {
                Id = 1,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = ""
            };
            CustomDialerCommand customCmd3 = new CustomDialerCommand
            {
                Id = 2,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = ""
            };
            CustomDialerCommand customCmd4 = new CustomDialerCommand
            {
                Id = 3,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = ""
            };
            CustomDialerCommand customCmd5 = new CustomDialerCommand
            {
                Id = 4,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = ""
            };
            List<CustomDialerCommand> lstCustomCommands = new List<CustomDialerCommand>();
            lstCustomCommands.Add(customCmd1);
            lstCustomCommands.Add(customCmd2);
            lstCustomCommands.Add(customCmd3);
            lstCustomCommands.Add(customCmd4);
            lstCustomCommands.Add(customCmd5);
            // The profile is built fresh, so options from an earlier parse do not carry over. Any
            // property not set below keeps ConnectionModel's own default.
            _ConnectionObj = new ConnectionModel();
            _ConnectionObj.Id = connectionID;
            _ConnectionObj.ConnectionMethod = EDialerConnectionMethod.Serial;
            _ConnectionObj.PhoneType = EDialerPhoneType.VOIP_TYPE_DIALER;
            _ConnectionObj.ConnectionName = Resources.ConsoleAIConnection;
            _ConnectionObj.LstVolumeControlCommands = lstVolumeControlCmd;
            _ConnectionObj.LstCustomCommands = lstCustomCommands;
        }

        /// <summary>
        /// Returns true when the options were read and false when reading threw. Without a '-'
        /// option (the shell starts the dialer with only /THEME and /LANGUAGE) nothing is read, the
        /// profile is not rebuilt, and the result is false: no connection was asked for.
        /// </summary>
        public bool ParseCmdArgs(string[] args, int connectionID)
        {
            // Only args[1] onward are checked for a leading '-'. For example, { "x", "/THEME",
            // "Dark" } returns false at once and leaves the held profile as it was.
            if (!args.Skip(1).Any(a => a.StartsWith("-")))
                return false;
            int length = args.Length;
            int index = 0;
            try
            {
                if (length > 1)
                {
                    // The profile is replaced before any option is read. If reading later throws,
                    // ConnectionObj holds the defaults plus whatever options were already applied.
                    InitializeConnectionObject(connectionID);
                    // Scanning starts at index 0, so args[0] is matched against the options too.
                    // Tokens that match no case, such as /THEME and its value or a spelling like
                    // -Ac, fall through with no default and are skipped one at a time.
                    while (index < length)
                    {
                        // Each option matches only the two spellings listed, usually all capitals
                        // and all lower case, or forms like -Telnet and -telnet. The switch is
                        // case-sensitive, so any other mix of cases is ignored.
                        switch (args[index])
                        {
                            //e.g -AC
                            case "-AC":
                            case "-ac":
                                // This is a flag and consumes no value token.
                                _ConnectionObj.AutoConnect = true;
                                break;
                            //e.g. -RD "Fireberd 10k 1 - dev"
                            case "-RD":
                            case "-rd":
                                // Value options advance index onto their value. When such an
                                // option is the last token, args[index] throws
                                // IndexOutOfRangeException and the catch returns false.
                                index++;
                                // Quotes are removed and only the text before the first '-' is
                                // kept, trimmed of spaces. So "Fireberd 10k 1 - dev" becomes
                                // Fireberd 10k 1, and a value that starts with '-' gives an empty
                                // name.
                                string arrTempName = args[index].Replace("\"", "");
                                string[] arrName = arrTempName.Split('-');
                                _ConnectionObj.ConnectionName = arrName[0].Trim(' ');
                                break;

                            case "-Telnet":
                            case "-telnet":
                                index++;
                                _ConnectionObj.ConnectionIP = args[index];
                                // Telnet switches the method to VoIP and overwrites any port an
                                // earlier -Serial stored in ConnectionIP.
                                _ConnectionObj.ConnectionMethod = EDialerConnectionMethod.VoIP;
                                break;

                            //e.g. -Serial "COM3"
                            case "-Serial":
                            case "-serial":
                                index++;
                                // A serial port is taken only while ConnectionIP is null or empty,
                                // so when -Telnet is also given Telnet wins in either order:
                                // -Telnet host -Serial COM3 keeps host and VoIP. The port token is
                                // still consumed because index was advanced before this test.
                                if (string.IsNullOrEmpty(_ConnectionObj.ConnectionIP))
                                {
                                    _ConnectionObj.ConnectionIP = args[index];
                                    _ConnectionObj.ConnectionMethod = EDialerConnectionMethod.Serial;
                                }
                                break;

                            //e.g. -PT "VoIP"
                            case "-pt":
                            case "-PT":
                                index++;
                                // The comparison ignores case, so voip or VOIP selects the VoIP
                                // dialer. Any other value, including a misspelling, selects Telco.
                                if (string.Compare(args[index], "VoIP", true) == 0)
                                {
                                    _ConnectionObj.PhoneType = EDialerPhoneType.VOIP_TYPE_DIALER;
                                }
                                else
                                    _ConnectionObj.PhoneType = EDialerPhoneType.Telco;
                                break;

                            case "-EPN":
                            case "-epn":
                                index++;
                                _ConnectionObj.Telco_VoIP_EPN_Label = args[index];
                                // -EPN and -EPL fill different labels but share IsEPN, so
                                // whichever of the two comes last decides it.
                                _ConnectionObj.IsEPN = true;
                                break;

                            case "-EPL":
                            case "-epl":
                                index++;
                                _ConnectionObj.Telco_VoIP_Label = args[index];
                                _ConnectionObj.IsEPN = false;
                                break;

                            case "-Username":
                            case "-username":
                                index++;
                                _ConnectionObj.DeviceUserName = args[index];
                                break;

                            case "-Password":
                            case "-password":
                                index++;
                                _ConnectionObj.DevicePassword = args[index];
                                break;

                            //e.g. -MPC "key 2.6"
                            case "-MPC":
                            case "-mpc":
                                index++;
                                _ConnectionObj.MutePressCommand = args[index];
                                break;

                            //e.g. -MQC "key showmute"
                            case "-MQC":
                            case "-mqc":
                                index++;
                                _ConnectionObj.MuteQueryCommand = args[index];
                                break;

                            //e.g. -MAS "MUTEACTIVE"
                            case "-MAS":
                            case "-mas":
                                index++;
                                _ConnectionObj.MuteActiveNotification = args[index];
                                break;

                            //e.g. -MIS "MUTENOTACTIVE"
                            case "-MIS":
                            case "-mis":
                                index++;
                                _ConnectionObj.MuteInActiveNotification = args[index];
                                break;

                            //e.g. -VUPC "key 4.6"
                            case "-VUPC":
                            case "-vupc":
                                index++;
                                // Slot 0 is the Up command built in InitializeConnectionObject;
                                // -VURC and -VUSN also write to this slot.
                                _ConnectionObj.LstVolumeControlCommands[0].VolumeCommandPress = args[index];
                                break;
                            //e.g. -VURC "key 4.7"
                            case "-VURC":
                            case "-vurc":
                                index++;
                                _ConnectionObj.LstVolumeControlCommands[0].VolumeCommandRelease = args[index];
                                break;

                            //e.g. -VDPC "key 5.6"
                            case "-VDPC":
                            case "-vdpc":
                                index++;
                                // Slot 1 is the Down command; -VDRC and -VDSN also write to this
                                // slot.
                                _ConnectionObj.LstVolumeControlCommands[1].VolumeCommandPress = args[index];
                                break;
                            //e.g. -VDRC "key 5.7"
                            case "-VDRC":
                            case "-vdrc":
                                index++;
                                _ConnectionObj.LstVolumeControlCommands[1].VolumeCommandRelease = args[index];
                                break;

                            //e.g. -VUSN "SUCCESS"
                            case "-VUSN":
                            case "-vusn":
                                index++;
                                _ConnectionObj.LstVolumeControlCommands[0].VolumeSliderChangedNotification = args[index];
                                break;
                            //e.g. -VDSN "SUCCESS"
                            case "-VDSN":
                            case "-vdsn":
                                index++;
                                _ConnectionObj.LstVolumeControlCommands[1].VolumeSliderChangedNotification = args[index];
                                break;
                            //e.g. -VQ "VOLFILTER: 238; VOLINTERVAL: 0/10; VOLSPEAKER: 255"
                            case "-VQ":
                            case "-vq":
                                index++;
                                // The current, max and min query values are stored as the raw
                                // strings given, with no parsing or range check here.
                                _ConnectionObj.VolumeSliderQueryCurrent = args[index];
                                break;
                            case "-VMAX":
                            case "-vmax":
                                index++;
                                _ConnectionObj.VolumeSliderQueryMax = args[index];
                                break;
                            case "-VMIN":
                            case "-vmin":
                                index++;
                                _ConnectionObj.VolumeSliderQueryMin = args[index];
                                break;
                            //e.g. -CUST1L "ColorPrinter"
                            case "-CUST1L":
                            case "-cust1l":
                                index++;
                                // CUST1 maps to slot 0, and CUST2 to CUST5 follow as slots 1 to 4.
                                // Each has a label, a press command and a release command set by
                                // the L, PC and RC suffixes.
                                _ConnectionObj.LstCustomCommands[0].CustomLabel = args[index];
                                break;
                            //e.g. -CUST1PC "key 4.2"
                            case "-CUST1PC":
                            case "-cust1pc":
                                index++;
                                _ConnectionObj.LstCustomCommands[0].CustomPressCommand = args[index];
                                break;
                            //e.g. -CUST1RC "key 4.4"
                            case "-CUST1RC":
                            case "-cust1rc":
                                index++;
                                _ConnectionObj.LstCustomCommands[0].CustomReleaseCommand = args[index];
                                break;

                            case "-CUST2L":
                            case "-cust2l":
                                index++;
                                _ConnectionObj.LstCustomCommands[1].CustomLabel = args[index];
                                break;

                            case "-CUST2PC":
                            case "-cust2pc":
                                index++;
                                _ConnectionObj.LstCustomCommands[1].CustomPressCommand = args[index];
                                break;

                            case "-CUST2RC":
                            case "-cust2rc":
                                index++;
                                _ConnectionObj.LstCustomCommands[1].CustomReleaseCommand = args[index];
                                break;

                            case "-CUST3L":
                            case "-cust3l":
                                index++;
                                _ConnectionObj.LstCustomCommands[2].CustomLabel = args[index];
                                break;

                            case "-CUST3PC":
                            case "-cust3pc":
                                index++;
                                _ConnectionObj.LstCustomCommands[2].CustomPressCommand = args[index];
                                break;

                            case "-CUST3RC":
                            case "-cust3rc":
                                index++;
                                _ConnectionObj.LstCustomCommands[2].CustomReleaseCommand = args[index];
                                break;

                            case "-CUST4L":
                            case "-cust4l":
                                index++;
                                _ConnectionObj.LstCustomCommands[3].CustomLabel = args[index];
                                break;

                            case "-CUST4PC":
                            case "-cust4pc":
                                index++;
                                _ConnectionObj.LstCustomCommands[3].CustomPressCommand = args[index];
                                break;

                            case "-CUST4RC":
                            case "-cust4rc":
                                index++;
                                _ConnectionObj.LstCustomCommands[3].CustomReleaseCommand = args[index];
                                break;

                            case "-CUST5L":
                            case "-cust5l":
                                index++;
                                _ConnectionObj.LstCustomCommands[4].CustomLabel = args[index];
                                break;

                            case "-CUST5PC":
                            case "-cust5pc":
                                index++;
                                _ConnectionObj.LstCustomCommands[4].CustomPressCommand = args[index];
                                break;

                            case "-CUST5RC":
                            case "-cust5rc":
                                index++;
                                _ConnectionObj.LstCustomCommands[4].CustomReleaseCommand = args[index];
                                break;
                        }
                        // Steps past the option, or past its value when the case already advanced
                        // index. Without this step the loop would keep reading the same token
                        // forever.
                        index++;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the console. The partly filled profile stays in
                // ConnectionObj, so callers should not read it after a false return.
                Console.WriteLine(ex);
                return false;
            }
            // True only means the loop reached the end without throwing. It does not mean any
            // option was recognised, since unknown tokens are skipped silently.
            return true;

        }
    }
}
