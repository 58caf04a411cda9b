using BusinessModels;
using Common;
using CommonUI.Models;
using DmsProtocol_V1;

namespace Zalviro.Models
{
    /// <summary>
    /// The Zalviro plug-in's model behind MainVM: the active config, the firmware files and the
    /// connected hardware, the device connection and the stack's safety mute.
    /// </summary>
    public class MainModel : SimpleViewModelBase
    {
        private ConfigModel configModel;
        private FirmwareUpdateModel firmwareUpdateModel;

        public MainModel()
        {
            // Safety mute changes come back from the device as set-value commands on the stack.
            BusinessManager.Manager.CommandReceived += Manager_CommandReceived;
        }

        public static bool IsDeviceConnected => BusinessManager.Manager.IsConnected();

        /// <summary>
        /// Created on first read over the active config of the open project.
        /// </summary>
        public ConfigModel ConfigModel => configModel ?? (configModel = new ConfigModel(BusinessManager.Manager.KrnlManager.GetActiveConfig()));

        public FirmwareUpdateModel FirmwareUpdateModel => firmwareUpdateModel ?? (firmwareUpdateModel = new FirmwareUpdateModel());

        /// <summary>
        /// Read from the open project's stack; false without a project.
        /// </summary>
        public bool IsSafetyMuteOn => BusinessManager.Manager.KrnlManager?.GetSafetyMuteValue() ?? false;

        /// <summary>
        /// Sends the opposite of the current safety mute; IsSafetyMuteOn changes when the device
        /// reports the new value.
        /// </summary>
        public void ToggleSafetyMuteCommand()
        {
            BusinessManager.Manager.SendSafetyMute(!IsSafetyMuteOn);
        }

        private void Manager_CommandReceived(object sender, CommandReceivedEventArgs e)
        {
            if (e.Cmd is CSetValueCmd cmd && cmd.PropertyID == CStackSettings.SafetyMutePropertyID)
                RaisePropertyChanged(nameof(IsSafetyMuteOn));
        }

        protected override void Dispose(bool disposing)
        {
            BusinessManager.Manager.CommandReceived -= Manager_CommandReceived;
            configModel?.Dispose();
            (firmwareUpdateModel as System.IDisposable)?.Dispose();
            base.Dispose(disposing);
        }
    }
}
