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
        private bool isSafetyMuteOn;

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
        /// Read from the open project's stack when the project opens, then held here: the kernel
        /// manager reads no safety mute for a Huddle stack, so the value sent or reported last is kept.
        /// </summary>
        public bool IsSafetyMuteOn => isSafetyMuteOn;

        /// <summary>
        /// Sets the model up over the Huddle project just opened (new or from file): the config
        /// model over its active config, and the safety mute state read from its stack.
        /// </summary>
        public void InitDefaultProject()
        {
            _ = ConfigModel;
            isSafetyMuteOn = BusinessManager.Manager.KrnlManager?.GetSafetyMuteValue() ?? false;
            RaisePropertyChanged(nameof(IsSafetyMuteOn));
        }

        /// <summary>
        /// Sends the opposite of the current safety mute; IsSafetyMuteOn takes it once sent, and
        /// again whatever the device reports.
        /// </summary>
        public void ToggleSafetyMuteCommand()
        {
            if (BusinessManager.Manager.SendSafetyMute(!isSafetyMuteOn) == EErrorCode.NoError)
            {
                isSafetyMuteOn = !isSafetyMuteOn;
                RaisePropertyChanged(nameof(IsSafetyMuteOn));
            }
        }

        private void Manager_CommandReceived(object sender, CommandReceivedEventArgs e)
        {
            if (e.Cmd is CSetValueCmd cmd && cmd.PropertyID == CStackSettings.SafetyMutePropertyID)
            {
                isSafetyMuteOn = cmd.ObjectData is bool on ? on : System.Convert.ToInt32(cmd.ObjectData) != 0;
                RaisePropertyChanged(nameof(IsSafetyMuteOn));
            }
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
