using System.Collections.Generic;
using BusinessModels;
using Common;
using DmsProtocol_V1;
using Xunit;

namespace Core.Tests
{
    public class HuddleTests
    {
        private static readonly CVersion Version1 = new CVersion { Major = 1, Minor = 2 };

        /// <summary>
        /// The Huddle plug-in's safety mute button: each press sends the opposite of the stack's
        /// value, and the button refreshes from the set-value report the manager passes on.
        /// </summary>
        [Fact]
        public void SafetyMuteOnAndOff()
        {
            BusinessManager manager = BusinessManager.Manager;
            var reported = new List<bool>();
            CommandReceivedEventHandler handler = (sender, e) =>
            {
                if (e.Cmd is CSetValueCmd cmd && cmd.PropertyID == CStackSettings.SafetyMutePropertyID)
                    reported.Add(manager.KrnlManager.GetSafetyMuteValue());
            };
            try
            {
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                manager.CommandReceived += handler;
                manager.SendSafetyMute(!manager.KrnlManager.GetSafetyMuteValue());
                manager.SendSafetyMute(!manager.KrnlManager.GetSafetyMuteValue());
                Assert.Equal(new[] { true, false }, reported);
                // the stack settings page lists the unit among its clock masters (StackSettingsModel.GetNtpClockMasterList)
                Assert.Equal(manager.KrnlManager.GetHuddleDeviceProps().Single().Name, Assert.Single(manager.KrnlManager.GetAllNetworkDeviceProps()).Name);
            }
            finally
            {
                manager.CommandReceived -= handler;
                manager.CloseProject();
            }
        }
    }
}
