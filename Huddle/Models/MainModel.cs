using BusinessModels;
using Common;
using CommonUI.Models;
using DmsProtocol_V1;

namespace Huddle.Models
{
    /// <summary>
    /// The Huddle plug-in's model behind MainVM: the config of the open project, the firmware files
    /// and the connected hardware, the device connection and the stack's safety mute.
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
        /// Created on first read (or by InitDefaultProject) over the active config of the open project.
        /// </summary>
        public ConfigModel ConfigModel => configModel ?? (configModel = new ConfigModel(BusinessManager.Manager.KrnlManager.GetActiveConfig()));

        public FirmwareUpdateModel FirmwareUpdateModel => firmwareUpdateModel ?? (firmwareUpdateModel = new FirmwareUpdateModel());

        /// <summary>
        /// Read from the open project's stack; false without a project.
        /// </summary>
        public bool IsSafetyMuteOn => BusinessManager.Manager.KrnlManager?.GetSafetyMuteValue() ?? false;

        /// <summary>
        /// Sets the model up over the Huddle project just opened (new or from file): the config
        /// model over its active config, and the safety mute state of its stack shown afresh.
        /// </summary>
        public void InitDefaultProject()
        {
            _ = ConfigModel;
            RaisePropertyChanged(nameof(IsSafetyMuteOn));
        }

        /// <summary>
        /// Sends the opposite of the current safety mute; IsSafetyMuteOn changes when the device
        /// (or, offline, the project) reports the new value.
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
