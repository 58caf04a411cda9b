/*
 * Checks the dialer's helper classes with in-memory inputs: raw device reply text parsed by a box
 * manager, settings written to and read back from an XML file, command-line switches parsed into a
 * connection object, a landline notification parsed into a line party, and contact group letters.
 * Each test builds its own objects, so nothing carries over between them.
 */
using System.Collections.Generic;
using System.IO;
using Dialer.Helpers;
using Dialer.Models;
using static CommonUI.Enumerations;
using Xunit;

namespace Core.Tests
{
    public class DialerTests
    {
        [Fact]
        public void ReadsDeviceRepliesUpToThePrompt()
        {
            var box = new BoxManager();
            box.AddNewLine(5);
            // Address 0.0.0.0: the offline connection, so replies are fed in as the socket hands them on.
            box.Socket_Connect(new ConnectionModel { ConnectionMethod = EDialerConnectionMethod.VoIP, PhoneType = EDialerPhoneType.VOIP_TYPE_DIALER, ConnectionIP = "0.0.0.0", IsEPN = true, Telco_VoIP_EPN_Label = "1" });
            LineModel line = null;
            // line is only set from the event, so it stays null until a reply is matched to a
            // line; an assert on it would then throw instead of comparing values.
            box.MessageReceivedEvent += (s, e) => line = e.LineInfo;

            // Three replies come in one string, each ended by the "=>" prompt. The asserts read
            // fields set by the second and third, so parsing has to go on past the first prompt.
            box.AnalyzeTelvevanBoxMessage("EP UA 1 INQUIRE_RESULT ACTIVE_PARTIES IDLE;IDLE;IDLE;IDLE;IDLE=>EP UA 1 INQUIRE_RESULT CFW_STATUS INACTIVE=>EP UA 1 INQUIRE_RESULT DND_STATUS DND_CALL_MUTE=>");
            Assert.False(line.IsActivePartiesUnknown);
            Assert.False(line.IsCallForwardStatusUnknown);
            Assert.Equal(EDNDStatus.Mute, line.DndStatus);

            // The "E=>" prompt ends a message too.
            box.AnalyzeTelvevanBoxMessage("EP UA 1 NOTIFICATION STATE_CHANGE PARTY 1;DIAL_TONE E=>");
            // Party 1 in the notification lands at index 0 of LstLineParties.
            Assert.Equal(ELinePartyState.AwaitingCallAddress, line.LstLineParties[0].LinePartyState);
        }

        [Fact]
        public void SavesAndLoadsDialerSettings()
        {
            // A new temp folder per run means the file loaded is the one just saved.
            var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "DialerSettings.xml");

            XMLHandler.SaveDialerSettings(file, new GeneralDialerSettings { SecurityPassword = "1234", UsePasswordProtectSetting = true, DateFormat = EDateFormat.DayOfWeek_DayNum_MonthName_Year });
            XMLHandler.LoadDialerSettings(file, out var settings);

            Assert.Equal("1234", settings.SecurityPassword);
            Assert.True(settings.UsePasswordProtectSetting);
            Assert.Equal(EDateFormat.DayOfWeek_DayNum_MonthName_Year, settings.DateFormat);
        }

        [Fact]
        public void CommandLineVolumeCommandsLandInTheEntriesTaggedForThem()
        {
            var handler = new CmdArgsHandler();

            // Each switch takes the following array entry as its value, which keeps the space in
            // "key 4.6" inside one value.
            Assert.True(handler.ParseCmdArgs(new[] { "Dialer.exe", "-VUPC", "key 4.6", "-VDPC", "key 5.6" }, 1));

            var commands = handler.ConnectionObj.LstVolumeControlCommands;
            // Single throws on zero or several matches, so this also checks there is exactly one
            // Up and one Down entry.
            Assert.Equal("key 4.6", commands.Single(c => c.CmdType == EVolumeCommandType.Up).VolumeCommandPress);
            Assert.Equal("key 5.6", commands.Single(c => c.CmdType == EVolumeCommandType.Down).VolumeCommandPress);
        }

        [Fact]
        public void LandlineIncomingCallNotificationMarksTheCallIncoming()
        {
            var line = new LineModel();
            // The assert reads LstLineParties[0], so a party is added before parsing.
            line.AddNewLineParty();
            var lines = new List<LineModel> { line };
            var connection = new ConnectionModel { PhoneType = EDialerPhoneType.Telco, IsEPN = true };

            Assert.True(CmdProvider.ParseBoxMessageTelco("EP TELCO_RX 1 NOTIFICATION INCOMMING_CALL 1", lines, connection));
            Assert.Equal(ELinePartyState.INCOMMING_CALL, line.LstLineParties[0].LinePartyState);
        }

        [Fact]
        public void PhoneBookGroupLetterIsKeptApartFromTheFavouritesLetter()
        {
            var contact = new ContactModel { FirstName = "Anna", LastName = "Zed", Company = "Bolt" };
            Assert.Equal("A", contact.GroupLetterPhoneBook);

            // The boolean picks the letter: true sets GroupLetter and false sets
            // GroupLetterPhoneBook, so the last-name call leaves the first-name letter in
            // GroupLetter.
            contact.UpdateContactRepresnting(ESortPhoneBookBy.FirstName, true);
            contact.UpdateContactRepresnting(ESortPhoneBookBy.LastName, false);

            Assert.Equal("A", contact.GroupLetter);
            Assert.Equal("Z", contact.GroupLetterPhoneBook);

            // Both lists sort favourites by company under the company's letter.
            contact.UpdateContactRepresnting(ESortPhoneBookBy.Company, true);
            Assert.Equal("B", contact.GroupLetter);
        }
    }
}
