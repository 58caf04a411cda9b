/*
 * Builds a fixed list of three troubleshooting entries for unmuting outputs, unmuting inputs and
 * activating the beam. Each entry is a TroubleShootingSolution with its title, body, warning and
 * log text taken from resources. Each entry owns an EasyModeTroubleshootingModel created for its
 * mode. Its hyperlink command asks the user to confirm the warning, logs the message, and then has
 * the model handle the action. Link text and link width are chosen per mode so each label gets a
 * matching width. The page does no work on enter or exit.
 */
using System.Collections.Generic;
using CommonUI.Models.EasyMode;
using CommonUI.Properties;
using System.Windows.Input;
using CommonUI.Helpers;
using DmsProtocol_V1;
using System.Windows;
using ViewModelSupport;
using static CommonUI.Helpers.C1MessageBox;
using C1Logger;

namespace CommonUI.ViewModels
{
    public class EasyModeTroubleshootingVM : EasyModeBaseContentVM
    {
        /// <summary>
        /// Filled once by the constructor. A plain List raises no collection-change notifications,
        /// so bindings see only what was present when they first read it.
        /// </summary>
        public List<TroubleShootingSolution> TroubleShootingSolutions { get; set; } = new List<TroubleShootingSolution>();

        public EasyModeTroubleshootingVM()
        {
            InitTroubleShootingSolutions();
        }

        public override void EnterView() { }

        private void InitTroubleShootingSolutions()
        {
            TroubleShootingSolutions.Add(new TroubleShootingSolution(TroubleshootingMode.UnMuteOutputs)
            {
                Title = Resources.MicMuteCheck,
                Body = Resources.MicMuteCheckBody,
                Warning = Resources.WarningMessageUnmuteSpeaker,
                LogMessage = Resources.LogMessageUnmuteSpeakers
            });

            TroubleShootingSolutions.Add(new TroubleShootingSolution(TroubleshootingMode.UnmuteInputs)
            {
                Title = Resources.SpeackerMuteCheck,
                Body = Resources.SpeackerMuteCheckBody,
                Warning = Resources.WarningMessageUnmuteMicrophone,
                LogMessage = Resources.LogMessageUnmuteMicrophone
            });

            TroubleShootingSolutions.Add(new TroubleShootingSolution(TroubleshootingMode.ActivateBeam)
            {
                Title = Resources.ActivateGaryBeam,
                Body = Resources.ActivateGaryBeamBody,
                Warning = Resources.WarningMessageUnmuteBeams,
                LogMessage = Resources.LogMessageUnmuteBeams
            });
        }

        public override void ExitView()
        {
        }
    }


    /// <summary>
    /// One expandable troubleshooting item: display text, visibility and group icon for the view,
    /// plus a command that runs its mode's action after the user confirms.
    /// </summary>
    public class TroubleShootingSolution : ViewModelBase
    {
        private EasyModeTroubleshootingModel model;
        public string Title { get; internal set; }
        public string Body { get; internal set; }
        public string Warning { get; internal set; }
        public string LogMessage { get; internal set; }

        private bool isVisible = false;
        public bool IsVisible
        {
            get
            {
                return isVisible;
            }
            set
            {
                isVisible = value;
                RaisePropertyChanged(nameof(IsVisible));
            }
        }

        public TroubleshootingMode Mode { get; internal set; }

        /// <summary>
        /// Widths returned by HyperLinkWidth: 35 for the Click text and 70 for the ClickHere text.
        /// </summary>
        private const int ClickLabelWidth = 35;
        private const int ClickHereLabelWidth = 70;
        /// <summary>
        /// DownloadConsoleAILite also gets ClickHere text, although the list above never creates
        /// that mode. Any unlisted mode gets an empty string.
        /// </summary>
        public string HyperLinkText
        {
            get
            {
                switch (Mode)
                {
                    case TroubleshootingMode.UnMuteOutputs:
                    case TroubleshootingMode.UnmuteInputs:
                    case TroubleshootingMode.DownloadConsoleAILite:
                        return Resources.ClickHere;
                    case TroubleshootingMode.ActivateBeam:
                        return Resources.Click;
                    default:
                        return "";
                }
            }
        }

        private ICommand _ascendingsortingCommand;
        public ICommand HyperLinkCommand
        {
            get
            {
                if (_ascendingsortingCommand == null)
                {
                    // Created once on first access.
                    _ascendingsortingCommand = new RelayCommand(HyperLinkCommandHandler);
                }

                return _ascendingsortingCommand;
            }
        }

        /// <summary>
        /// Matches HyperLinkText case by case, so each label gets its width: 70 for ClickHere, 35
        /// for Click, and 0 when there is no text.
        /// </summary>
        public int HyperLinkWidth
        {
            get
            {
                switch (Mode)
                {
                    case TroubleshootingMode.UnMuteOutputs:
                    case TroubleshootingMode.UnmuteInputs:
                    case TroubleshootingMode.DownloadConsoleAILite:
                        return ClickHereLabelWidth;
                    case TroubleshootingMode.ActivateBeam:
                        return ClickLabelWidth;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Starts as the Collapse resource. The setter raises GruopIcon so a bound icon follows
        /// every change.
        /// </summary>
        private string _gruopIcon = Resources.Collapse;
        public string GruopIcon
        {
            get { return _gruopIcon; }
            set { _gruopIcon = value; RaisePropertyChanged(nameof(GruopIcon)); }
        }

        public TroubleShootingSolution(TroubleshootingMode troubleshootingMode)
        {
            // Mode must be set first because the model is constructed from it.
            this.Mode = troubleshootingMode;
            this.model = new EasyModeTroubleshootingModel(this.Mode);
        }

        public EasyModeTroubleshootingModel Model { get { return this.model; } }

        /// <summary>
        /// Only a Yes answer logs and acts, and the dialog has an empty caption. The log entry is
        /// written before HandleCommands runs, so it is recorded even if the action throws.
        /// </summary>
        private void HyperLinkCommandHandler(object sender)
        {
            if (C1MessageBox.Show(Warning, "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Logger.Log.LogIt(ELogLevels.Info, LogMessage);
                Model.HandleCommands();
            }
        }
    }
}
