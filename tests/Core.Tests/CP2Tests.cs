using System.Linq;
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using Xunit;

namespace Core.Tests
{
    public class CP2Tests
    {
        private static readonly CVersion Version1 = new CVersion { Major = 1, Minor = 2 };

        [Fact]
        public void ShowsProductTabsForOfflineProject()
        {
            using var manager = new BusinessManager(true);
            Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Timp, Version1, "Board room"));
            KernelManager kernel = manager.KrnlManager;

            // Offline: the plug-in lists no equipment, admin or load tab, only the project tabs.
            Assert.False(manager.IsConnected());
            // A CP2 (Timp) kernel: the stack and VoIP tabs edit its plain stack settings.
            Assert.Equal(EDeviceTypes.Timp, kernel.CurrentDeviceType);
            CStackSettings stack = kernel.GetKernel().StackSettings;
            // The stack page's clock edit and the VoIP page's port edit, as their models send them.
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack.StackLocationID, CStackSettings.NTPServer1PropertyID, "ntp.example"));
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack.VoipSettings.StackLocationID, CVoipSettings.StackUdpPortPropertyID, 5070u));
            Assert.Equal("ntp.example", stack.NTPServer1);
            Assert.Equal(5070u, stack.VoipSettings.StackUdpPort);
            // Flow, channel, matrix, gating and timer tabs read the active configuration.
            Assert.NotNull(kernel.GetActiveConfig());
        }

        [Fact]
        public void ComposesNewCP2ProjectFromOfferedDevices()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1, "Board room");
            KernelManager kernel = manager.KrnlManager;
            // A new CP2 project holds no device: the dialog's OK waits for one from its equipment list.
            Assert.Empty(kernel.GetTimpDevicePropsByStackOrder());

            // The equipment the dialog offers: one Timp model per EDevice TIMP_* value, added by its
            // props' data type under the next free device name.
            var offered = new CCP2DeviceProps[] { new CTimp128TDeviceProps(), new CTimp128DeviceProps(), new CTimp48VTDeviceProps() };
            foreach (var model in offered)
            {
                string name = NamingHelper.GetNextTimpDeviceName(model.DataType, kernel);
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddDeviceCmd { Type = (uint)model.DataType, Name = name }));
            }

            var devices = kernel.GetTimpDevicePropsByStackOrder().ToList();
            Assert.Equal(offered.Select(x => x.DataType).OrderBy(x => x), devices.Select(x => x.DataType).OrderBy(x => x));
            Assert.Equal(devices.Count, devices.Select(x => x.Name).Distinct().Count());
        }

        [Fact]
        public void OpensGPIOWindowOverProjectDevices()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });

            // The GPIO window lists each project device with the GPIO pins of its props.
            var device = Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            Assert.NotEmpty(device.GPIOPin);
        }

        [Fact]
        public void FlagsCP2UnitAndPLinkFirmwareUpgrades()
        {
            // A CP2 unit of the connected stack with one P-Link, as its vtable lists them.
            var vtableDevice = new CVTableDevice { Name = "CP2 1", Version = "9.0.1", IDNode = new CIDNode { Type = (uint)EDataType.eCP2Small } };
            vtableDevice.VTablePlink = new[] { new CVTablePlink { Name = "BMA 1", Type = (uint)EDataType.DATATYPE_ILINK_80, Version = "1.0.0" } };
            var unit = new Device(vtableDevice);

            // The firmware check takes the CP2 files for a unit of the CP2 (Timp) family.
            Assert.Equal(EDeviceTypes.Timp, BusinessManager.GetDeviceTypeFromDataType((uint)unit.DataType));
            var plink = Assert.Single(unit.Plinks);
            Assert.Equal(EDataType.DATATYPE_ILINK_80, plink.DataType);

            // Unit and P-Link versions are each compared with the newest file of their kind.
            Assert.True(unit.Version.CompareVersion("9.2.0") < 0);
            Assert.False(plink.Version.CompareVersion("1.0.0") < 0);
        }
    }
}
