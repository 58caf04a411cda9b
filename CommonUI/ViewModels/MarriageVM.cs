/*
 * Drives the marriage screen: it owns a MarriageModel, wraps its hardware and config devices in
 * MarriageHardwareVM and MarriageConfigVM lists, lets the user pick a project file and pushes the
 * configuration. CanPushConfiguration is recomputed from Model.IsAllOk after each model change,
 * after a file pick and on entering the view, and it is the only condition PushCommand checks.
 * PushHandler runs Sync, then verification through ProjectPushVerificationVM, then dialogs for
 * credentials, blocking results and continuable warnings, and finally TryPush. EnterView reloads
 * hardware and, when a file name is set, the config and marriage data.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Common;
using static Common.Constants;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using Res = CommonUI.Properties.Resources;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class MarriageVM : ViewModelBase, IViewProvider
    {
        #region Private Data Members

        RelayCommand _pushCommand;
        RelayCommand _fileSystemCommand;
        #endregion

        public MarriageVM()
        {
            Model = new MarriageModel();
            // Hardware must be initialised before the device list is wrapped on the next line.
            Model.InitHardware();
            HardwareDevices = Model.HardwareDevices.Select(x => new MarriageHardwareVM(x)).ToList();
            Model.PropertyChanged += Model_PropertyChanged;
            // Replacing ConfigDevices also refreshes the two visibility flags derived from it.
            this.Register(nameof(ConfigDevices), () => RaisePropertyChanged(nameof(ShowInstructions)));
            this.Register(nameof(ConfigDevices), () => RaisePropertyChanged(nameof(ShowConfigDevices)));
            // Pushing stays disabled until a readiness check sets it.
            CanPushConfiguration = false;
        }

        internal MarriageModel Model { get; }

        #region Public Properties

        public string FileName
        {
            get
            {
                return Model.FileName;
            }

            set
            {
                // The file name lives on the model; this setter only adds the change notice.
                Model.FileName = value;
                RaisePropertyChanged("FileName");
            }
        }

        /// <summary>
        /// Private, yet its change is still raised in Model_PropertyChanged. CanPush reads it for
        /// PushCommand.
        /// </summary>
        bool CanPushConfiguration { get; set; }

        public IList<MarriageHardwareVM> HardwareDevices { get; private set; }
        public IList<MarriageConfigVM> ConfigDevices { get; private set; }

        /// <summary>
        /// ShowInstructions and ShowConfigDevices are always opposites: a null or empty list shows
        /// instructions.
        /// </summary>
        public bool ShowInstructions => ConfigDevices == null || (ConfigDevices.Count <= 0);

        public bool ShowConfigDevices => ConfigDevices != null && ConfigDevices.Any();

        public bool ShowDeviceProjectFile => false;
        public bool ShowCanChangeMarriage => true;

        public ICommand PushCommand
        {
            get
            {
                // Created on first read and reused afterwards, with CanPush as the can-execute
                // test.
                if (_pushCommand == null)
                {
                    _pushCommand = new RelayCommand(param => PushHandler(),
                        param => CanPush());
                }
                return _pushCommand;
            }
        }

        public ICommand FileSystemCommand
        {
            get
            {
                if (_fileSystemCommand == null)
                {
                    _fileSystemCommand = new RelayCommand(param => FileSystemCommandHandler(),
                        param => true);
                }
                return _fileSystemCommand;
            }
        }
        #endregion

        #region Public Methods
        void FileSystemCommandHandler()
        {
            PickFile();
        }

        #endregion

        #region Private Methods

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two names rebuild a wrapper list; every other change just passes through.
            if (e.PropertyName == nameof(MarriageModel.HardwareDevices))
            {
                HardwareDevices = Model.HardwareDevices.Select(x => new MarriageHardwareVM(x)).ToList();
            }
            else if (e.PropertyName == nameof(MarriageModel.ConfigDevices))
            {
                ConfigDevices = Model.ConfigDevices.Select(x => new MarriageConfigVM(x)).ToList();
            }
            // Readiness is re-checked after any model change, before the notices go out.
            CanPushConfiguration = Model.IsAllOk();
            RaisePropertyChanged(e.PropertyName);
            RaisePropertyChanged(nameof(CanPushConfiguration));
        }

        private string FormatMessageString(string msg)
        {
            // Doubles every line break, trims both ends, then twice replaces triple breaks with
            // double ones. Example: A, two breaks, B, one break becomes A, four breaks, B, two
            // breaks. Trim drops the trailing two. The first pass turns the middle four into three
            // and the second into two, so lines end up separated by exactly one blank line.
            return msg.Replace(Environment.NewLine, Environment.NewLine + Environment.NewLine).Trim()
                   .Replace(Environment.NewLine + Environment.NewLine + Environment.NewLine, Environment.NewLine + Environment.NewLine)
                   .Replace(Environment.NewLine + Environment.NewLine + Environment.NewLine, Environment.NewLine + Environment.NewLine);
        }

        #endregion

        #region IViewProvider implementation

        public void ExitView()
        {

        }

        public void EnterView()
        {
            // Hardware is reloaded on every entry. Config and marriage are loaded only when a file
            // has been chosen, with EDeviceTypes.None as the argument.
            Model.InitHardware();
            if (!string.IsNullOrEmpty(FileName))
            {
                Model.InitConfig(EDeviceTypes.None);
                Model.InitMarriage();
            }
            // The wrapper list is rebuilt after loading so it matches the reloaded model.
            HardwareDevices = Model.HardwareDevices.Select(x => new MarriageHardwareVM(x)).ToList();
            CanPushConfiguration = Model.IsAllOk();
        }
        #endregion

        #region Commands
        public bool PickFile()
        {
            // The filter depends on the current device type, and the dialog opens in the last
            // remembered project folder.
            OpenFileDialog openFileDialog =
                new OpenFileDialog
                {
                    Filter = Common.Helpers.AdminUtils.GetProductFileFilter(Model.KernelManager.CurrentDeviceType),
                    InitialDirectory = Properties.Settings.Default.LastProjectPath,
                    FilterIndex = 1
                };

            // ShowDialog returns a nullable bool, so only an explicit true counts as a pick.
            // Cancelling returns false without touching state.
            if (openFileDialog.ShowDialog()==true)
            {
                UIServices.SetBusyState();
                FileName = openFileDialog.FileName;
                CanPushConfiguration = Model.IsAllOk();

                // The chosen folder is stored so the next dialog opens there.
                Properties.Settings.Default.LastProjectPath = Path.GetDirectoryName(FileName);
                return true;
            }
            
            return false;
        }

        public bool PushHandler()
        {
            // pushSuccessful carries the outcome through each stage; once it is false, later
            // stages are skipped.
            var pushSuccessful = CanPushConfiguration;

            if (pushSuccessful)
            {
                pushSuccessful = Model.Sync();
            }

            if (pushSuccessful)
            {
                var pushResults = new ProjectPushVerificationVM(Model.GetProjectPushModel());

                pushResults.ProcessKernel(false);

                var message = new StringBuilder();
                // Results whose CanPushContinue is false block the push, and their messages are
                // collected first.
                foreach (var result in pushResults.Results.Where(r => !r.CanPushContinue))
                {
                    message.AppendLine(result.Message);
                }

                // A credentials requirement takes priority over any blocking messages.
                pushSuccessful = !pushResults.NeedSfbCredentials();

                if (!pushSuccessful)
                {
                    C1MessageBox.Show(Properties.Resources.SkypeforBusinessCredentialsRequired,
                        Properties.Resources.Error, MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
                else if (message.Length > 0)
                {
                    // Blocking results end the push with one error dialog listing them.
                    pushSuccessful = false;
                    C1MessageBox.Show(FormatMessageString(message.ToString()),
                        Properties.Resources.Error, MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
                else
                {
                    // Reached only with no blocking results, so the builder is still empty and now
                    // collects the continuable warnings.
                    foreach (var result in pushResults.Results.Where(r => r.CanPushContinue))
                    {
                        message.AppendLine(result.Message);
                    }
                    if (message.Length > 0 && pushSuccessful)
                    {
                        // Answering No ends the push. With no warnings, the question is skipped.
                        pushSuccessful = C1MessageBox.Show(FormatMessageString(message.ToString()),
                            Properties.Resources.PushContinueMessage,
                            MessageBoxButton.YesNo,
                            MessageBoxImage.Warning) == MessageBoxResult.Yes;
                    }

                    if (pushSuccessful)
                    {
                        UIServices.SetBusyState();
                        // Any error code other than NoError counts as a failed push.
                        if (Model.TryPush() != EErrorCode.NoError)
                        {
                            C1MessageBox.Show(Properties.Resources.MarriageErrorPushFail,
                                Properties.Resources.Error, MessageBoxButton.OK,
                                MessageBoxImage.Error);
                            pushSuccessful = false;
                        }
                    }
                }
            }

            // True only when the push reached TryPush and it returned NoError. If
            // CanPushConfiguration was false, false is returned without a dialog.
            return pushSuccessful;
        }

        public bool CanPush()
        {
            return CanPushConfiguration;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Detaching prevents the model from calling into this object after disposal.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
