/*
 * Builds space-separated text commands for a device endpoint and parses the messages it sends back
 * into the shared line models. Every command is a prefix ("EP UA n " for the VoIP dialer type, "EP
 * TELCO_RX n " for any other type) followed by a fixed verb and parameter name. Incoming text goes
 * the other way: it is split on single spaces, GetTokenStructures assigns the tokens to endpoint,
 * type, number, block, parameter name and value according to connection.IsEPN, and a switch on
 * block and parameter name updates the first LineModel and its parties in place. ParseBoxMessage
 * handles UA-addressed messages and also reports the line number and whether registration changed;
 * ParseBoxMessageTelco handles telco phone-state messages. Both parsers assume lineInfo has at
 * least one LineModel with at least one party.
 */
using CommonUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Dialer.Models;
using static CommonUI.Enumerations;
using MacroCommand.CommandComponents;

namespace Dialer.Helpers
{
    /// <summary>
    /// Stateless static helper; the only member data is the VoipEPT constant, so all methods can be
    /// called from any thread without shared mutable state here.
    /// </summary>
    public static class CmdProvider
    {


        /// <summary>
        /// Compared case-insensitively with the endpoint-type token in ParseBoxMessage; a message
        /// passes the gate when its type token equals this text, or, for connections without an
        /// endpoint number, Telco_VoIP_Label.
        /// </summary>
        private const string VoipEPT = "UA";


        /// <summary>
        /// Prepare EP UA"iLine"
        /// </summary>
        private static string PrepareCmdPrefix(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            // Builds the addressing prefix. Example: iLine 2 with VOIP_TYPE_DIALER gives "EP UA 2
            // ", the same line with Telco gives "EP TELCO_RX 2 ".
            StringBuilder sBuild = new StringBuilder();

            // Only VOIP_TYPE_DIALER selects the UA prefix; every other enum value, not just Telco,
            // falls into the TELCO_RX branch.
            if (enType == EDialerPhoneType.VOIP_TYPE_DIALER)
            {
                sBuild.Append("EP UA ");
                // The line number is not range-checked, so 0 or a negative value is written as is,
                // for example "EP UA -1 ".
                sBuild.Append(Convert.ToString(iLine));
                // The trailing space lets PrepareCmdString append the verb directly without adding
                // its own separator.
                sBuild.Append(" ");
            } else
            {
                sBuild.Append("EP TELCO_RX ");
                sBuild.Append(Convert.ToString(iLine));
                sBuild.Append(" ");
            }

            return sBuild.ToString();
        }

        /// <summary>
        /// Joins the prefix and the verb text. Example: (1, VOIP_TYPE_DIALER, "KEY KEY_CALL")
        /// yields "EP UA 1 KEY KEY_CALL"; no terminator or newline is added, so any framing is up
        /// to the caller that sends it.
        /// </summary>
        private static string PrepareCmdString(int iLine, EDialerPhoneType enType, string sCmd)
        {
            StringBuilder sBuild = new StringBuilder();
            sBuild.Append(PrepareCmdPrefix(iLine, enType));
            sBuild.Append(sCmd);

            return sBuild.ToString();
        }

        /// <summary>
        /// The parameter name depends on the phone type: VoIP asks for DISPLAY_NAME, anything else
        /// for LOCAL_NUMBER. The matching replies are handled by the SETTINGS branches of
        /// ParseBoxMessage and ParseBoxMessageTelco respectively.
        /// </summary>
        public static string GetDisplayNameCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, enType == EDialerPhoneType.VOIP_TYPE_DIALER ? "SETTINGS DISPLAY_NAME" : "SETTINGS LOCAL_NUMBER");
        }

        /// <summary>
        /// The key getters below all follow one pattern: a "KEY" verb plus a key name appended to
        /// the type-dependent prefix. KEY_CALL is also a parameter name both parsers react to.
        /// </summary>
        public static string GetKeyCallCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_CALL");
        }

        public static string GetKeyRejectCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_REJECT");
        }

        public static string GetKeyHoldCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_HOLD");
        }

        public static string GetKeyTransferCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_TRANSFER");
        }

        public static string GetKeyBlindTransferCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_BLIND_TRANSFER");
        }

        public static string GetKeyConferenceCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_CONFERENCE");
        }

        /// <summary>
        /// Digit pressed and released are separate commands; ParseBoxMessageTelco reacts to
        /// KEY_DIGIT_RELEASED but has no branch for KEY_DIGIT_PRESSED.
        /// </summary>
        public static string GetKeyDigitPressedCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_DIGIT_PRESSED");
        }

        public static string GetKeyDigitReleasedCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_DIGIT_RELEASED");
        }

        /// <summary>
        /// Both sides of the conditional produce "KEY KEY_REDIAL", so the phone type only changes
        /// the prefix. ParseBoxMessage sets the first party's IsRedialed flag when it sees this
        /// key.
        /// </summary>
        public static string GetKeyRedialCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, enType == EDialerPhoneType.VOIP_TYPE_DIALER ? "KEY KEY_REDIAL" : "KEY KEY_REDIAL");
        }

        public static string GetKeyPartyCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_PARTY");
        }

        /// <summary>
        /// Produces the same text as GetDialerHookCmd for the same arguments; only the default
        /// phone type differs, VoIP here and Telco there.
        /// </summary>
        public static string GetKeyHookCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_HOOK");
        }

        public static string GetKeyCallForwardingCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_FORWARD");
        }
        /// <summary>
        /// Mute key command for the given line; no parser branch in this class reacts to KEY_MUTE.
        /// </summary>
        public static string GetKeyMuteCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_MUTE");
        }

        /// <summary>
        /// The INQUIRE getters ask for a status value; ParseBoxMessage handles messages with block
        /// INQUIRE_RESULT and parameter names REG_STATUS, DND_STATUS, CFW_STATUS and
        /// ACTIVE_PARTIES.
        /// </summary>
        public static string GetInquireRegStatusCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE REG_STATUS");
        }

        public static string GetInquireDNDStatusCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE DND_STATUS");
        }

        public static string GetKeyDNDCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_DO_NOT_DISTURB");
        }

        /// <summary>
        /// For CFW_STATUS, ParseBoxMessage joins every token after the value back into one string
        /// before splitting it on semicolons.
        /// </summary>
        public static string GetInquireCallForwardingStatus(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE CFW_STATUS");
        }

        /// <summary>
        /// ACTIVE_PARTIES is the other parameter name whose whole space-separated tail is joined
        /// into the value by ParseBoxMessage.
        /// </summary>
        public static string GetInquireActivePartiesCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE ACTIVE_PARTIES");
        }


        /// <summary>
        /// The INQUIRE_RESULT getters produce the same prefix, block and parameter name as the
        /// messages ParseBoxMessage accepts, so they can be used to build or match such text.
        /// </summary>
        public static string GetInquireResultRegStatusCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE_RESULT REG_STATUS");
        }

        public static string GetInquireResultActivePartiesCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE_RESULT ACTIVE_PARTIES");
        }

        /// <summary>
        /// The NOTIFICATION getters follow the same layout; ParseBoxMessage switches on
        /// STATE_CHANGE, INDICATION, MESSAGE, ERROR, REG_FAILED and REG_SUCCEED under the
        /// NOTIFICATION block.
        /// </summary>
        public static string GetNotificationStateChangedCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "NOTIFICATION STATE_CHANGE");
        }

        public static string GetNotificationIndicationCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "NOTIFICATION INDICATION");
        }

        public static string GetNotificationMessageCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "NOTIFICATION MESSAGE");
        }

        public static string GetNotificationErrorCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "NOTIFICATION ERROR");
        }

        public static string GetNotificationRegFailedCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "NOTIFICATION REG_FAILED");
        }

        public static string GetNotificationRegSucceedCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "NOTIFICATION REG_SUCCEED");
        }

        /// <summary>
        /// Unlike its neighbours this uses block ERROR, not NOTIFICATION, matching the separate
        /// ERROR/ERR_INFO branch of ParseBoxMessage.
        /// </summary>
        public static string GetNotificationErrInfoCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.VOIP_TYPE_DIALER)
        {
            return PrepareCmdString(iLine, enType, "ERROR ERR_INFO");
        }

        /// <summary>
        /// From here the defaults switch to Telco, so a call without arguments yields "EP TELCO_RX
        /// 1 ..."; these inquiries match the INQUIRE branches of ParseBoxMessageTelco.
        /// </summary>
        public static string GetInquireHookStatusCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE HOOK");
        }

        public static string GetInquireOffHookDurationCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE OFF_HOOK_DURATION");
        }

        public static string GetInquireDirectionCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE DIRECTION");
        }

        public static string GetInquireDigitsDialedSinceOffHookCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE DIGITS_DIALED_SINCE_OFF_HOOK");
        }

        public static string GetInquireCallerIdCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "INQUIRE CALLER_ID");
        }

        /// <summary>
        /// Hook-flash key for the telco line; no parser branch in this class handles
        /// KEY_HOOK_FLASH.
        /// </summary>
        public static string GetDialerHookFlashCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_HOOK_FLASH");
        }

        public static string GetDialerSpeedDialCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_SPEED_DIAL");
        }

        public static string GetDialerHookCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "KEY KEY_HOOK");
        }

        public static string GetNotificationIncomingCallCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            // The parameter name is spelled INCOMMING_CALL, the same text as the case label in
            // ParseBoxMessageTelco, so both must change together.
            return PrepareCmdString(iLine, enType, "NOTIFICATION INCOMMING_CALL");
        }
        
        /// <summary>
        /// Matches the NOTIFICATION/CALLER_ID branch of ParseBoxMessageTelco, which formats the
        /// value through ParseCallerID.
        /// </summary>
        public static string GetNotificationCallerIdlCmd(int iLine = 1, EDialerPhoneType enType = EDialerPhoneType.Telco)
        {
            return PrepareCmdString(iLine, enType, "NOTIFICATION CALLER_ID");
        }
        
        public static bool ParseBoxMessageTelco(string sMsg, List<LineModel> lineInfo, ConnectionModel connection)
        {
            bool bParsed = false;
            string sEP = string.Empty;
            string sEPT = string.Empty;
            string sEPN = string.Empty;
            string sBN = string.Empty;
            string sPN = string.Empty;
            string sPV = string.Empty;
            string sTmpPV = string.Empty;

            //0: EP
            //1: EPT
            //2: EPN
            //3: BN
            //4: PN
            //5: PV
            string[] sMsgCut = sMsg.Split(' ');
            // Count() from LINQ gives the same number as Length for the split array.
            int iArrLen = sMsgCut.Count();

            // The minimum is the header without a value: five tokens (EP, type, number, block,
            // name) with an endpoint number, four without. && binds tighter than ||, so each IsEPN
            // case is checked with its own bound.
            if (connection.IsEPN && iArrLen < 5 ||
               !connection.IsEPN && iArrLen < 4)
            {
                return false;
            }


            // sPV receives only the first value token here; the loop below appends the rest.
            GetTokenStructures(sMsgCut, connection.IsEPN, out sEP, out sEPT, out sEPN, out sBN, out sPN, out sPV);

            // iEnd is the index just after the first value token, 6 with an endpoint number and 5
            // without.
            int iEnd = connection.IsEPN ? 6 : 5;

            // Rebuilds multi-word values. Example, with IsEPN: "EP TELCO_RX 1 SETTINGS
            // LOCAL_NUMBER 555 0100" gives sPV "555 0100". Empty tokens from doubled spaces are
            // appended too, so doubled spaces survive.
            if (iArrLen > iEnd)
            {
                for (int jj = iEnd; jj < sMsgCut.Length; jj++)
                {
                    sPV += " ";
                    sPV += sMsgCut[jj];
                }
            }

            // Only SETTINGS, KEY, NOTIFICATION and INQUIRE are handled; any other block leaves the
            // model untouched and returns false.
            switch (sBN)
            {
                case "SETTINGS":
                    switch (sPN)
                    {
                        case "LOCAL_NUMBER":
                            lineInfo[0].RegisteredName = sPV;
                            lineInfo[0].IsRegnameUnknown = false;
                            bParsed = true;
                            break;

                    }

                    break;
                case "KEY":
                    switch (sPN)
                    {
                        // KEY_CALL advances the first party one step: idle becomes
                        // DIALING_IN_PROGRESS, AwaitingCallAddress becomes CALLING, any other
                        // state is kept. A non-empty value replaces CallParty.
                        case "KEY_CALL":

                            if (lineInfo[0].LstLineParties[0].LinePartyState == ELinePartyState.NO_ACTIVE_CALL)
                            {
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.DIALING_IN_PROGRESS;
                            }
                            else if (lineInfo[0].LstLineParties[0].LinePartyState == ELinePartyState.AwaitingCallAddress)
                            {
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.CALLING;
                            }

                            if (!string.IsNullOrEmpty(sPV))
                            {
                                lineInfo[0].LstLineParties[0].CallParty = sPV;
                            }

                            bParsed = true;


                            break;
                        // Any state except CALLING, including INCOMMING_CALL, becomes
                        // DIALING_IN_PROGRESS when a digit is released.
                        case "KEY_DIGIT_RELEASED":
                            if (lineInfo[0].LstLineParties[0].LinePartyState != ELinePartyState.CALLING)
                            {
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.DIALING_IN_PROGRESS;
                            }

                            bParsed = true;

                            break;
                    }
                    break;
                case "NOTIFICATION":
                    switch (sPN)
                    {
                        // Only the exact value "1" counts as ringing, and bParsed is set only on
                        // the transition, so a repeated RING while already incoming returns false.
                        case "RING":
                            if (string.Compare(sPV, "1") == 0)
                            {
                                if (lineInfo[0].LstLineParties[0].LinePartyState != ELinePartyState.INCOMMING_CALL)
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.INCOMMING_CALL;
                                    bParsed = true;
                                }
                            }


                            break;
                        // With a value, "1" marks an incoming call and anything else clears it.
                        // Without a value the state toggles: idle becomes INCOMMING_CALL, and any
                        // other state, including CALLING, becomes NO_ACTIVE_CALL.
                        case "INCOMMING_CALL":
                            if (!string.IsNullOrEmpty(sPV))
                            {
                                if (string.Compare(sPV, "1") == 0)
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.INCOMMING_CALL;
                                }
                                else
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.NO_ACTIVE_CALL;
                                }
                            }
                            else
                            {
                                if (lineInfo[0].LstLineParties[0].LinePartyState == ELinePartyState.NO_ACTIVE_CALL)
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.INCOMMING_CALL;
                                }
                                else
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.NO_ACTIVE_CALL;
                                }
                            }

                            bParsed = true;

                            break;
                        // Value "1" means off hook: an incoming or dialing call becomes CALLING,
                        // any other state becomes AwaitingCallAddress. Every other value, empty
                        // included, returns the party to NO_ACTIVE_CALL.
                        case "HOOK":
                            if (string.Compare(sPV, "1") == 0)
                            {
                                if (lineInfo[0].LstLineParties[0].LinePartyState == ELinePartyState.INCOMMING_CALL)
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.CALLING;
                                }
                                else if (lineInfo[0].LstLineParties[0].LinePartyState == ELinePartyState.DIALING_IN_PROGRESS)
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.CALLING;
                                }
                                else
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.AwaitingCallAddress;
                                }
                            }
                            else
                            {
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.NO_ACTIVE_CALL;
                            }
                            bParsed = true;
                            break;

                        // A reported duration both stores the number and ends the call; an empty
                        // value only zeroes the duration and leaves the state unchanged.
                        case "CALL_DURATION":
                            if (!string.IsNullOrEmpty(sPV))
                            {
                                lineInfo[0].LstLineParties[0].LinePartyActiveDuration = Convert.ToInt32(sPV);
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.NO_ACTIVE_CALL;
                            }
                            else
                            {
                                lineInfo[0].LstLineParties[0].LinePartyActiveDuration = 0;
                            }

                            bParsed = true;

                            break;
                        // Stores the formatted caller text without changing the call state, unlike
                        // the INQUIRE/CALLER_ID branch below.
                        case "CALLER_ID":
                            if (!string.IsNullOrEmpty(sPV))
                            {
                                lineInfo[0].LstLineParties[0].CallParty = ParseCallerID(sPV);
                            }
                            bParsed = true;
                            break;
                    }

                    break;
                case "INQUIRE":
                    switch (sPN)
                    {
                        // The inquiry form of HOOK only distinguishes "1" (AwaitingCallAddress)
                        // from everything else (NO_ACTIVE_CALL); it does not look at the current
                        // state the way the notification form does.
                        case "HOOK":
                            
                            if (string.Compare(sPV, "1") == 0)
                            {
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.AwaitingCallAddress;
                            }
                            else
                            {
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.NO_ACTIVE_CALL;
                            }

                            lineInfo[0].IsHookStatusUnknown = false;
                            bParsed = true;
                            break;
                        case "OFF_HOOK_DURATION":
                            // "0" or empty give 0; any other text goes through Convert.ToInt32,
                            // which throws on non-numeric input.
                            if (string.Compare(sPV, "0") == 0 || string.IsNullOrEmpty(sPV))
                            {
                                lineInfo[0].LstLineParties[0].LinePartyActiveDuration = 0;
                            }
                            else
                            {
                                lineInfo[0].LstLineParties[0].LinePartyActiveDuration = Convert.ToInt32(sPV);
                            }
                            lineInfo[0].IsHookDurationUnknown = false;
                            bParsed = true;

                            break;
                        case "DIRECTION":
                            // The direction is stored in the party's Digit field: "0" or empty
                            // give 0 and every other value gives 1.
                            if (string.Compare(sPV, "0") == 0 || string.IsNullOrEmpty(sPV))
                            {
                                lineInfo[0].LstLineParties[0].Digit = 0;
                            }
                            else
                            {
                                lineInfo[0].LstLineParties[0].Digit = 1;
                            }

                            lineInfo[0].IsDirectionUnknown = false;

                            bParsed = true;
                            break;
                        // Non-empty, non-"0" digits become the call party and put the line into
                        // DIALING_IN_PROGRESS.
                        case "DIGITS_DIALED_SINCE_OFF_HOOK":
                            if (string.Compare(sPV, "0") != 0 && !string.IsNullOrEmpty(sPV))
                            {
                                lineInfo[0].LstLineParties[0].CallParty = sPV;
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.DIALING_IN_PROGRESS;
                            }

                            // Runs after the assignment above so it can override it: with a call
                            // party present (possibly from an earlier message) and a stored
                            // duration above 20, the party is CALLING. Example: digits "5551234"
                            // after OFF_HOOK_DURATION 25 end in CALLING.
                            if (!string.IsNullOrEmpty(lineInfo[0].LstLineParties[0].CallParty) && lineInfo[0].LstLineParties[0].LinePartyActiveDuration > 20)
                            {
                                lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.CALLING;
                            }


                            lineInfo[0].IsDigitsDialedSinceOffHookUnknown = false;
                            bParsed = true;
                            break;
                        // A non-empty caller ID is formatted by ParseCallerID and, if the party
                        // was waiting for or dialing an address, moves it to CALLING; an empty
                        // value clears CallParty. The unknown flag is cleared either way.
                        case "CALLER_ID":
                            if (!string.IsNullOrEmpty(sPV))
                            {

                                lineInfo[0].LstLineParties[0].CallParty = ParseCallerID(sPV);

                                if (lineInfo[0].LstLineParties[0].LinePartyState == ELinePartyState.AwaitingCallAddress ||
                                    lineInfo[0].LstLineParties[0].LinePartyState == ELinePartyState.DIALING_IN_PROGRESS)
                                {
                                    lineInfo[0].LstLineParties[0].LinePartyState = ELinePartyState.CALLING;
                                }
                            }
                            else
                            {
                                lineInfo[0].LstLineParties[0].CallParty = string.Empty;
                            }

                            lineInfo[0].IsCallerIDUnknown = false;
                            bParsed = true;

                            break;
                    }

                    break;
            }


            return bParsed;
        }
        public static bool ParseBoxMessage(string sMsg, List<LineModel> lineInfo, ConnectionModel connection, out int iLineNumber, out bool bUpdateConnectionIndicator)
        {
            bool bParsed = false;
            // Both out parameters are assigned first so that every early return leaves them
            // defined: false and -1.
            bUpdateConnectionIndicator = false;
            iLineNumber = -1;

            string sEP = string.Empty;
            string sEPT = string.Empty;
            string sEPN = string.Empty;
            string sBN = string.Empty;
            string sPN = string.Empty;
            string sPV = string.Empty;
            string sTmpPV = string.Empty;

            //0: EP
            //1: EPT
            //2: EPN
            //3: BN
            //4: PN
            //5: PV
            string[] sMsgCut = sMsg.Split(' ');
            int iArrLen = sMsgCut.Count();

            if (connection.IsEPN && iArrLen < 5 ||
               !connection.IsEPN && iArrLen < 4)
            {
                return false;
            }


            GetTokenStructures(sMsgCut, connection.IsEPN, out sEP, out sEPT, out sEPN, out sBN, out sPN, out sPV);

            int iEnd = connection.IsEPN ? 6 : 5;

            // Value assembly depends on the parameter name. For ACTIVE_PARTIES and CFW_STATUS all
            // tokens after the first value token are appended to sPV. For every other name sPV
            // stays the single first value token, and only the tokens after it go into sTmpPV.
            if (string.Compare("ACTIVE_PARTIES", sPN) == 0 ||
                string.Compare("CFW_STATUS", sPN) == 0)
            {
                for (int jj = iEnd; jj < sMsgCut.Length; jj++)
                {
                    sPV += " ";
                    sPV += sMsgCut[jj];
                }

            }
            else if (iArrLen > iEnd)
            {
                // sTmpPV starts at iEnd, one past the value token, so it excludes sPV. Example,
                // with IsEPN: "EP UA 1 NOTIFICATION STATE_CHANGE x 2;..." gives sPV "x" and sTmpPV
                // "2;...".
                sTmpPV = sMsgCut[iEnd];

                for (int jj = iEnd + 1; jj < sMsgCut.Length; jj++)
                {
                    sTmpPV = sTmpPV + " " + sMsgCut[jj];
                }

            }


            // int.TryParse writes 0 on failure, so the -1 "no line" marker has to be restored.
            // Without an endpoint number sEPN is the type token, so the result is -1 unless that
            // token is numeric.
            if (!int.TryParse(sEPN, out iLineNumber))
            {
                iLineNumber = -1;
            }


            // Gate: the type must equal "UA" ignoring case, or, only when the connection has no
            // endpoint number, the connection's Telco_VoIP_Label. iLineNumber has already been set
            // even when the gate fails.
            if (string.Compare(sEPT, VoipEPT, true) == 0 || (!connection.IsEPN && string.Compare(sEPT, connection.Telco_VoIP_Label, true) == 0))
            {
                switch (sBN)
                {
                    case "INQUIRE_RESULT":
                        switch (sPN)
                        {
                            case "REG_STATUS":
                                // The value text is converted through EnumDescription.ValueOf;
                                // every registration change also raises
                                // bUpdateConnectionIndicator.
                                lineInfo[0].LineRegistryStatus = EnumDescription.ValueOf<ELineRegistryStatus>(sPV);
                                bUpdateConnectionIndicator = true;
                                lineInfo[0].IsRegststusUnknown = false;
                                bParsed = true;

                                break;
                            case "USER_RECONFIGURE_REQUEST":
                                // Here the status comes from the parameter name itself,
                                // USER_RECONFIGURE_REQUEST, not from the value.
                                lineInfo[0].LineRegistryStatus = EnumDescription.ValueOf<ELineRegistryStatus>(sPN);
                                bUpdateConnectionIndicator = true;
                                lineInfo[0].IsRegststusUnknown = false;
                                bParsed = true;

                                break;
                            // Value layout is STATE;TYPE;PREFIX:NUMBER. An empty value breaks out
                            // with nothing changed and bParsed still false.
                            case "CFW_STATUS":
                                if (string.IsNullOrEmpty(sPV))
                                {
                                    break;
                                }

                                string[] sTkCFW = sPV.Split(';');
                                int iTkLen = sTkCFW.Count();

                                if (iTkLen <= 0)
                                {
                                    return false;
                                }

                                // INACTIVE and INPROCESS both clear forwarding. ACTIVE needs a
                                // type field or the method returns false. Any other state returns
                                // false with nothing changed.
                                switch (sTkCFW[0])
                                {
                                    case "INACTIVE":
                                    case "INPROCESS":
                                        lineInfo[0].CallForwardingType = ECallForwardingType.None;
                                        lineInfo[0].CallForwardingNumber = "";
                                        break;
                                    case "ACTIVE":
                                        if (iTkLen > 1)
                                        {
                                            // Only CFW-UNCONDITIONAL and CFW-BUSY are named; every
                                            // other type text, including an empty one, is treated
                                            // as OnNoReply.
                                            switch (sTkCFW[1])
                                            {
                                                case "CFW-UNCONDITIONAL":
                                                    lineInfo[0].CallForwardingType = ECallForwardingType.All;
                                                    break;
                                                case "CFW-BUSY":
                                                    lineInfo[0].CallForwardingType = ECallForwardingType.OnBusy;
                                                    break;
                                                default:
                                                    lineInfo[0].CallForwardingType = ECallForwardingType.OnNoReply;
                                                    break;
                                            }


                                            // The number is the text after the first colon of the
                                            // third field, or the whole field when it has no
                                            // colon. Example: "ACTIVE;CFW-BUSY;x:5550100" gives
                                            // OnBusy and "5550100". With only two fields the type
                                            // changes but the previous number is kept.
                                            if (iTkLen > 2)
                                            {
                                                string[] sSubTk = sTkCFW[2].Split(':');

                                                if (sSubTk.Count() >= 2)
                                                {
                                                    lineInfo[0].CallForwardingNumber = sSubTk[1];
                                                }
                                                else
                                                {
                                                    lineInfo[0].CallForwardingNumber = sSubTk[0];
                                                }
                                            }
                                        }
                                        else
                                        {
                                            return false;
                                        }

                                        break;
                                    default:
                                        return false;
                                }

                                lineInfo[0].IsCallForwardStatusUnknown = false;
                                lineInfo[0].CallForwardingNotification = true;
                                bParsed = true;


                                break;
                            // The value holds one semicolon-separated status per party, and at
                            // least five are required. Entry i updates party i, stopping at the
                            // shorter of the two lists.
                            case "ACTIVE_PARTIES":

                                if (!string.IsNullOrEmpty(sPV))
                                {
                                    string[] lstLinePartyStatus = sPV.Split(';');
                                    int iLineNumberParam = lstLinePartyStatus.Count();
                                    if (iLineNumberParam >= 5)
                                    {
                                        int iLineInfoCount = lineInfo[0].LstLineParties.Count;

                                        for (int ii = 0; ii < iLineNumberParam && ii < iLineInfoCount; ii++)
                                        {
                                            ELinePartyState enLineParty = ELinePartyState.eUnknown;
                                            string sCallParty = "";
                                            int iLinePartyActiveDuration = 0;
                                            int iLinePartyHoldDuration = 0;
                                            long iLinePartyDigit = -1;

                                            // A failing entry returns false at once, leaving
                                            // parties before it already updated.
                                            if (ParseLinePartyStates(ii, lstLinePartyStatus[ii],
                                                                    out enLineParty, out sCallParty, out iLinePartyActiveDuration,
                                                                    out iLinePartyHoldDuration, out iLinePartyDigit))
                                            {
                                                lineInfo[0].LstLineParties[ii].LinePartyState = enLineParty;
                                                lineInfo[0].LstLineParties[ii].CallParty = sCallParty;
                                                lineInfo[0].LstLineParties[ii].LinePartyActiveDuration = iLinePartyActiveDuration;
                                                lineInfo[0].LstLineParties[ii].LinePartyHoldDuration = iLinePartyHoldDuration;
                                                lineInfo[0].LstLineParties[ii].Digit = iLinePartyDigit;

                                                bParsed = true;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }


                                    }
                                    else
                                    {
                                        return false;
                                    }

                                    // Set even when the party list is empty and no entry was
                                    // applied, in which case bParsed stays false.
                                    lineInfo[0].IsActivePartiesUnknown = false;

                                }
                                else
                                {
                                    return false;
                                }
                                break;
                            // Only the three named values are mapped; any other text leaves
                            // DndStatus as it was.
                            case "DND_STATUS":
                                switch (sPV)
                                {
                                    case "DND_NOT_SET":
                                        lineInfo[0].DndStatus = EDNDStatus.NotSet;
                                        break;
                                    case "DND_CALL_MUTE":
                                        lineInfo[0].DndStatus = EDNDStatus.Mute;
                                        break;
                                    case "DND_CALL_REJECT":
                                        lineInfo[0].DndStatus = EDNDStatus.Reject;
                                        break;
                                }

                                break;
                            default:
                                return false;
                        }


                        break;
                    case "NOTIFICATION":

                        switch (sPN)
                        {
                            // sTmpPV must split into exactly two parts: a 1-based party number and
                            // a status in the ParseLinePartyStates format. Example: "2;..."
                            // updates LstLineParties[1]. int.Parse throws on a non-numeric number,
                            // and 0 or a number past the list throws on the index.
                            case "STATE_CHANGE":

                                if (!string.IsNullOrEmpty(sTmpPV))
                                {
                                    string[] lstTmpPV = sTmpPV.Split(';');
                                    if (lstTmpPV.Count() == 2)
                                    {
                                        ELinePartyState enLineParty = ELinePartyState.eUnknown;
                                        string sCallParty = "";
                                        int iLinePartyActiveDuration = 0;
                                        int iLinePartyHoldDuration = 0;
                                        long iLinePartyDigit = -1;
                                        int ii = int.Parse(lstTmpPV[0]);

                                        if (ParseLinePartyStates(ii, lstTmpPV[1],
                                                                out enLineParty, out sCallParty, out iLinePartyActiveDuration,
                                                                out iLinePartyHoldDuration, out iLinePartyDigit))
                                        {
                                            // Only the state and call party are copied; the
                                            // durations and digit that ParseLinePartyStates also
                                            // returns are discarded for state changes.
                                            lineInfo[0].LstLineParties[int.Parse(lstTmpPV[0]) - 1].LinePartyState = enLineParty;
                                            lineInfo[0].LstLineParties[ii - 1].CallParty = sCallParty;

                                            bParsed = true;
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }


                                break;
                            // INDICATION is recognised so it does not hit the default branch, but
                            // it changes nothing and reports false.
                            case "INDICATION":

                                bParsed = false;
                                break;
                            // The value is KIND;TYPE;PREFIX:NUMBER and needs at least three
                            // fields. Activation sets type and number with the same rules as
                            // CFW_STATUS; deactivation clears both. Any other kind leaves bParsed
                            // false.
                            case "MESSAGE":
                                bParsed = false;
                                if (!string.IsNullOrEmpty(sPV))
                                {
                                    string[] lstLinePartyStatus = sPV.Split(';');
                                    int iLineNumberParam = lstLinePartyStatus.Count();
                                    if (iLineNumberParam < 3)
                                    {
                                        return false;
                                    }

                                    switch (lstLinePartyStatus[0])
                                    {
                                        case "CALL_FORWARD_ACTIVATION":
                                            switch (lstLinePartyStatus[1])
                                            {
                                                case "CFW-UNCONDITIONAL":
                                                    lineInfo[0].CallForwardingType = ECallForwardingType.All;
                                                    break;
                                                case "CFW-BUSY":
                                                    lineInfo[0].CallForwardingType = ECallForwardingType.OnBusy;
                                                    break;
                                                default:
                                                    lineInfo[0].CallForwardingType = ECallForwardingType.OnNoReply;
                                                    break;
                                            }

                                            string[] lstCFW = lstLinePartyStatus[2].Split(':');
                                            if (lstCFW.Count() >= 2)
                                            {
                                                lineInfo[0].CallForwardingNumber = lstCFW[1];
                                            }
                                            else
                                            {
                                                lineInfo[0].CallForwardingNumber = lstCFW[0];
                                            }

                                            lineInfo[0].CallForwardingNotification = true;
                                            bParsed = true;
                                            break;
                                        case "CALL_FORWARD_DEACTIVATION":
                                            lineInfo[0].CallForwardingNotification = true;
                                            lineInfo[0].CallForwardingType = ECallForwardingType.None;
                                            lineInfo[0].CallForwardingNumber = "";
                                            bParsed = true;

                                            break;
                                    }
                                }
                                else
                                {
                                    return false;
                                }

                                break;
                            // Only the last semicolon-separated field selects the error; the two
                            // known codes set a resource message and raise
                            // CallForwardingNotification, and any other code returns false.
                            case "ERROR":
                                bParsed = false;
                                if (!string.IsNullOrEmpty(sPV))
                                {
                                    string[] lstLinePartyStatus = sPV.Split(';');
                                    int iLineNumberParam = lstLinePartyStatus.Count();

                                    if (iLineNumberParam < 1)
                                    {
                                        return false;
                                    }

                                    switch (lstLinePartyStatus[iLineNumberParam - 1])
                                    {
                                        case "ERROR_FORWARD_ACTIVE_OR_INITIATED":
                                            lineInfo[0].CallForwardingNotification = true;
                                            lineInfo[0].CallForwardingErrorMsg = CommonUI.Properties.Resources.MessageCallFrwrdActive;
                                            bParsed = true;
                                            break;
                                        case "ERROR_CALL_ACTIVE":
                                            lineInfo[0].CallForwardingNotification = true;
                                            lineInfo[0].CallForwardingErrorMsg = CommonUI.Properties.Resources.MessageCallFrwrdBlocked;
                                            bParsed = true;
                                            break;
                                        default:
                                            bParsed = false;
                                            break;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                                break;
                            case "REG_FAILED":
                                lineInfo[0].LineRegistryStatus = ELineRegistryStatus.RegistrationFailed;
                                bUpdateConnectionIndicator = true;
                                bParsed = true;
                                break;
                            case "REG_SUCCEED":
                                lineInfo[0].LineRegistryStatus = ELineRegistryStatus.Registered;
                                bUpdateConnectionIndicator = true;
                                bParsed = true;
                                break;
                            default:
                                return false;
                        }
                        break;
                    // ERR_INFO is matched ignoring case. Since ERR_INFO is not one of the joined
                    // names, sPV is only the first value token. Example: "EP UA 1 ERROR ERR_INFO
                    // bad request" stores "ERROR: received: bad".
                    case "ERROR":
                        if (string.Compare(sPN, "ERR_INFO", true) == 0)
                        {
                            StringBuilder sbuiler = new StringBuilder();
                            sbuiler.Append("ERROR: received: ");
                            sbuiler.Append(sPV);
                            lineInfo[0].Comments = sbuiler.ToString();
                            bParsed = true;
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    // DISPLAY_NAME is matched ignoring case, and as with ERR_INFO only the first
                    // value token is stored, so a value "Front Desk" stores "Front".
                    case "SETTINGS":
                        if (string.Compare(sPN, "DISPLAY_NAME", true) == 0)
                        {
                            lineInfo[0].RegisteredName = sPV;
                            lineInfo[0].IsRegnameUnknown = false;
                            bParsed = true;
                        }
                        else
                        {
                            return false;
                        }

                        break;

                    // Only the first party's IsRedialed flag changes: KEY_REDIAL sets it and
                    // KEY_CALL clears it. No call state moves here and bParsed stays false.
                    case "KEY":
                        switch (sPN)
                        {
                            case "KEY_REDIAL":
                                lineInfo[0].LstLineParties[0].IsRedialed = true;
                                break;
                            case "KEY_CALL":
                                lineInfo[0].LstLineParties[0].IsRedialed = false;
                                break;
                        }

                        break;

                }
            }

            return bParsed;
        }

        /// <summary>
        /// Maps tokens by position. With an endpoint number: EP, type, number, block, name,
        /// [value]. Without: EP, type, block, name, [value], with EPN given the type token as well.
        /// PV is empty when the value token is missing. The caller must check the minimum length
        /// first, or the fixed indexes throw.
        /// </summary>
        private static void GetTokenStructures(string[] sTokens, bool isEPN, out string EP, out string EPT, out string EPN, out string BN, out string PN, out string PV)
        {
            EP = sTokens[0];
            PV = "";
            if (isEPN)
            {
                EPT = sTokens[1];
                EPN = sTokens[2];
                BN = sTokens[3];
                PN = sTokens[4];

                if (sTokens.Length > 5)
                {
                    PV = sTokens[5];
                }

            }
            else
            {
                EPT = EPN = sTokens[1];
                BN = sTokens[2];
                PN = sTokens[3];

                if (sTokens.Length > 4)
                {
                    PV = sTokens[4];
                }
            }
        }

        /// <summary>
        /// Parses one party status of the form STATE:F1:F2:F3. OFF_HOOK is reported as
        /// NO_ACTIVE_CALL. F1 is a digit for dialing, locally active and awaiting states and the
        /// call party otherwise. F2 is the active duration and F3 the hold duration, each only for
        /// the listed states.
        /// </summary>
        private static bool ParseLinePartyStates(int iPartyLine, string sStatus,
                                                out ELinePartyState enLineParty, out string sCallParty,
                                                out int iLinePartyActiveDuration, out int iLinePartyHoldDuration,
                                                out long iLinePartyDigit)
        {

            enLineParty = ELinePartyState.eUnknown;
            sCallParty = "";
            iLinePartyActiveDuration = 0;
            iLinePartyHoldDuration = 0;
            iLinePartyDigit = -1;
            String sTmpStatus = sStatus;
            // "sip:" is removed before splitting so a SIP address does not add a field; the
            // original text is kept for ParseCallParty. Example: "CALLING:sip:100@host:15" splits
            // into "CALLING", "100@host", "15", and the call party becomes "sip:100@host:15".
            sStatus = sStatus.Replace("sip:", "");

            string[] tmpLinePartyStatus = sStatus.Split(':');
            int iTmpLinePartyStatus = tmpLinePartyStatus.Count();
            try
            {
                if (iTmpLinePartyStatus > 0)
                {
                    enLineParty = EnumDescription.ValueOf<ELinePartyState>(tmpLinePartyStatus[0]);
                }

                if (enLineParty == ELinePartyState.OFF_HOOK)
                {
                    enLineParty = ELinePartyState.NO_ACTIVE_CALL;
                }

                if (iTmpLinePartyStatus > 1)
                {
                    if (enLineParty == ELinePartyState.DIALING_IN_PROGRESS || enLineParty == ELinePartyState.CONNECTED_ACTIVE_LOCAL_ACTIVE || enLineParty == ELinePartyState.AwaitingCallAddress)
                    {
                        if (!string.IsNullOrEmpty(tmpLinePartyStatus[1]))
                        {
                            // TryParse writes 0 on failure, so a non-numeric digit field yields 0
                            // rather than the -1 default.
                            long.TryParse(tmpLinePartyStatus[1], out iLinePartyDigit);
                        }
                    }
                    else
                    {
                        // Uses the original text, so the call party is everything after the first
                        // colon, including "sip:" and any duration fields that follow.
                        sCallParty = ParseCallParty(sTmpStatus);

                    }
                }

                if (iTmpLinePartyStatus > 2)
                {
                    if (enLineParty == ELinePartyState.CALLING || enLineParty == ELinePartyState.LINEPARTYSTATE_ONHOLD || enLineParty == ELinePartyState.CONNECTED_ACTIVE_REMOTE_HOLD || enLineParty == ELinePartyState.ON_HOLD_FORWARD || enLineParty == ELinePartyState.LINEPARTYSTATE_TRANSFER || enLineParty == ELinePartyState.ON_TRANSFER_BARGE_IN || enLineParty == ELinePartyState.CONNECTED_ACTIVE_REMOTE_ACTIVE || enLineParty == ELinePartyState.ON_TRANSFER_HOLD || enLineParty == ELinePartyState.LINEPARTYSTATE_BLINDTRANSFERRING)
                    {
                        if (!string.IsNullOrEmpty(tmpLinePartyStatus[2]))
                        {
                            // Convert.ToInt32 throws on non-numeric text; the catch below then
                            // forces NO_ACTIVE_CALL but keeps any outputs already assigned.
                            iLinePartyActiveDuration = System.Convert.ToInt32(tmpLinePartyStatus[2]);
                        }
                    }
                }

                if (iTmpLinePartyStatus > 3)
                {
                    if (enLineParty == ELinePartyState.LINEPARTYSTATE_ONHOLD || enLineParty == ELinePartyState.CONNECTED_ACTIVE_REMOTE_ACTIVE || enLineParty == ELinePartyState.LINEPARTYSTATE_TRANSFER || enLineParty == ELinePartyState.CONNECTED_ACTIVE_REMOTE_HOLD)
                    {
                        if (!string.IsNullOrEmpty(tmpLinePartyStatus[3]))
                        {
                            iLinePartyHoldDuration = System.Convert.ToInt32(tmpLinePartyStatus[3]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from the enum lookup or a duration conversion is logged to the
                // console and the party is reported idle instead of failing the whole message.
                enLineParty = ELinePartyState.NO_ACTIVE_CALL;
                Console.WriteLine(ex);
            }


            // The result depends only on whether the split produced any field, so it is true even
            // after an exception was caught.
            return iTmpLinePartyStatus > 0;

        }

        /// <summary>
        /// Splits at the first colon into at most two parts and returns the second. Input without a
        /// colon has no second part and throws IndexOutOfRangeException.
        /// </summary>
        private static string ParseCallParty(string callPartySStatus)
        {
            string[] callPartyComponents = callPartySStatus.Split(new[] { ':' }, 2);
            return callPartyComponents[1];
        }

        /// <summary>
        /// ParseCallerID
        ///     MM/DD HH:MM number [display name]
        /// </summary>
        private static string ParseCallerID(string PV)
        {
            // Splits on spaces and checks that the first three tokens contain a d/d pattern, a d:d
            // pattern and digits. IsMatch is unanchored, so a token only has to contain the
            // pattern, not consist of it.
            string[] tmpPV = PV.Split(' ');

            if (tmpPV.Count() > 2)
            {
                if (Regex.IsMatch(tmpPV[0], @"\d\d?/\d\d?") && Regex.IsMatch(tmpPV[1], @"\d\d?:\d\d?") && Regex.IsMatch(tmpPV[2], @"\d+"))
                {
                    // With a display name, tokens from index 3 on are rejoined, so three matching
                    // tokens followed by "Front" and "Desk" give "Front Desk" in quotes followed
                    // by the number in angle brackets.
                    if (tmpPV.Count() > 3)
                    {
                        String sProcDisplayName = tmpPV[3];

                        for (int jj = 4; jj < tmpPV.Count(); jj++)
                        {
                            sProcDisplayName = sProcDisplayName + " " + tmpPV[jj];
                        }


                        return sProcDisplayName = "\"" + sProcDisplayName + "\" <" + tmpPV[2] + ">";
                    }
                    else
                    {
                        // With exactly three matching tokens the result is the number alone.
                        return tmpPV[2];
                    }

                }
                else
                {
                    // When the pattern does not match, or when there are fewer than three tokens,
                    // the caller ID text is returned unchanged.
                    return PV;
                }


            }
            else
            {
                return PV;
            }
        }
    }
}
