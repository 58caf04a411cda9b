using System.Linq;
using BusinessModels;
using Common;
using Common.Helpers;
using Common.Web;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using Xunit;

namespace Core.Tests
{
    public class ZalviroTests
    {
        private static readonly CVersion Version1 = new CVersion { Major = 1, Minor = 2 };

        [Fact]
        public void TogglesSafetyMuteAndReportsIt()
        {
            BusinessManager manager = BusinessManager.Manager;
            CSetValueCmd reported = null;
            CommandReceivedEventHandler seen = (s, e) =>
            {
                if (e.Cmd is CSetValueCmd cmd && cmd.PropertyID == CStackSettings.SafetyMutePropertyID)
                    reported = cmd;
            };
            try
            {
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                manager.CommandReceived += seen;

                // What the safety mute button sends: the opposite of the stack's value. The
                // plug-in's model refreshes the button when the set-value command comes back.
                Assert.Equal(EErrorCode.NoError, manager.SendSafetyMute(!manager.KrnlManager.GetSafetyMuteValue()));

                Assert.NotNull(reported);
                Assert.True(manager.KrnlManager.GetSafetyMuteValue());
            }
            finally
            {
                manager.CommandReceived -= seen;
                manager.CloseProject();
            }
        }

        [Fact]
        public void PlacesComposedExpanderOnFlowView()
        {
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                var kernel = (ZalviroKernelManager)manager.KrnlManager;
                var zalviro = kernel.GetZalviroDeviceProps().Single();
                EDataType analog = ((IPlinkDeviceProps)new CAnalogDeviceProps()).DataType;
                manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = zalviro.LocationID, Type = (uint)analog, Name = "Analog 1" });
                EDataType hdmi = ((IPlinkDeviceProps)new CHDMIDeviceProps()).DataType;
                manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = zalviro.LocationID, Type = (uint)hdmi, Name = "HDMI 1" });

                // What the compose dialog's device model does for each channel of the added
                // expander: the placed channels of the project (faders, Dante, the BMA 360 mic
                // among them) are what a new channel is placed below.
                var inputs = kernel.GetAllocatedInputChannelsLocation();
                var outputs = kernel.GetAllocatedOutputChannelsLocation();
                Assert.DoesNotContain(null, inputs);
                Assert.Contains(inputs, c => c is CBMA360Microphone);
                var hdmiProps = zalviro.HDMIDeviceProps.Single();
                var expanderChannels = zalviro.AnalogDeviceProps.Single().AnalogIOs.Cast<IChannel>().Concat(hdmiProps.HDMIInputs).Concat(hdmiProps.HDMIOutputs);
                var placed = expanderChannels.Select(io => kernel.GetBestAutoPlacement(io, ref inputs, ref outputs)[0]).ToList();

                Assert.Equal(placed.Count, placed.Select(d => d.Y).Distinct().Count());

                // the flow view's crosspoints find their ends by room address (CrosspointModel), the BMA 360 mic's too
                IChannel mic = inputs.First(c => c is CBMA360Microphone);
                Assert.Same(mic, kernel.GetAllocatedChannelByRoomLocationID(mic.RoomLocationID));

                // opening the flow view places each P-Link's channels by the kind its props carry (StartUpManager.UpdateFVDimensionByRoomLocation)
                foreach (var (type, name) in new[] { (EDataType.PPLINKUSBEXP, "USB 1"), (EDataType.PPLINKBLUETOOTH, "Bluetooth 1"), (EDataType.PPLINKBMA360, "BMA 360 1") })
                    manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = zalviro.LocationID, Type = (uint)type, Name = name });
                Assert.Equal(new[] { EDataType.ANALOG_IO, EDataType.PPLINKUSBEXP, EDataType.PPLINKBLUETOOTH, EDataType.PPLINKBMA360 }, new[] { typeof(CAnalogDeviceProps), typeof(CUSBExpanderDeviceProps), typeof(CBluetoothDeviceProps), typeof(CBMA360DeviceProps) }.Select(t => kernel.GetAllPlinkDeviceProps().Single(p => p.GetType() == t).DataType));
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void FlagsRequiredFirmwareUpgrade()
        {
            // A Zalviro unit of the connected stack, as its vtable lists it.
            var unit = new Device(new CVTableDevice { Name = "Zalviro 1", Version = "3.0.2", IDNode = new CIDNode { Type = (uint)EDataType.eZalviroGen3 } });
            // The local update list the firmware check reads.
            UpdateData updateData = FileAccessHelper.GetUpdateData(Path.Combine("Data", "Zalviro", "local-cai-info.xml"));

            var files = updateData.Files.File.Where(f => f.FileType == ExConstants.WEBSITETYPEFIRMWARE && f.UsedWith == "Zalviro").ToList();
            var newest = files.OrderByDescending(f => f.Version, Comparer<string>.Create((a, b) => a.CompareVersion(b))).First();

            Assert.Equal(EDataType.eZalviroGen3, unit.DataType);
            Assert.Equal("3.1.0", newest.Version);
            Assert.True(unit.Version.CompareVersion(newest.Version) < 0);
            // The newest file is a required update: the check starts it after one OK.
            Assert.True(newest.RequiredUpdateCheck);
            Assert.False(files.Single(f => f.Version == "3.0.5").RequiredUpdateCheck);
        }
            [Fact]
        public void SetsEasyModeMicControlGainAndMute()
        {
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                // The easy mode control page works on the mic control fader and sends set-value
                // commands for its gain and mute.
                CFader fader = ((ZalviroKernelManager)manager.KrnlManager).GetMicControlFader();
                var changed = new List<string>();
                fader.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, fader.LocationID, fader.RoomLocationID, CFader.Gain_PropertyID, -6m));
                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, fader.LocationID, fader.RoomLocationID, CFader.Mute_PropertyID, (byte)1));

                Assert.Equal(-6m, fader.Gain);
                Assert.Equal(1, fader.Mute);
                Assert.Contains(nameof(CFader.Gain), changed);
                Assert.Contains(nameof(CFader.Mute), changed);
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void ActivatesGrayBeamsOfBeamFormingControl()
        {
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                // The channel the easy mode beam and troubleshooting pages work on.
                var channel = manager.KrnlManager.GetAllocatedChannels(EDataType.EBMA360Microphone).First();
                var zones = (IBMAZones)channel;
                CBFZone zone = zones.BFZones[0];
                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, zone.LocationID, zones.BFZone[0].RoomLocationID, CBFZone.EnablePropertyID, 0));
                Assert.Equal(0, zone.Enable);

                // What the "activate gray beams" step sends for a disabled zone.
                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, zone.LocationID, zones.BFZone[0].RoomLocationID, CBFZone.EnablePropertyID, 1));

                Assert.Equal(1, zone.Enable);
            }
            finally
            {
                manager.CloseProject();
            }
        }
    }
}
