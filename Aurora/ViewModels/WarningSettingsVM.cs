/*
 * Exposes six show-warning flags for a settings view, each read from and written straight to the
 * application's Settings.Default. Every setter saves the settings at once, so a toggled flag
 * persists without a separate save step. No property change is raised, so changes made to these
 * settings elsewhere are not pushed to a bound view. EnterView and ExitView do nothing; they exist
 * to satisfy IViewProvider.
 */
using ViewModelSupport;
using CommonUI.Interfaces;
using CommonUI.Properties;

namespace Aurora.ViewModels
{
    public class WarningSettingsVM : ViewModelBase, IViewProvider
    {
        public bool ShowAddPartitionWarning
        {
            get { return Settings.Default.ShowAddPartitionWarning; }
            set
            {
                Settings.Default.ShowAddPartitionWarning = value;
                Settings.Default.Save();
            }
        }
        public bool ShowAuditNotRanWarning
        {
            get { return Settings.Default.ShowAuditNotRanWarning; }
            set
            {
                Settings.Default.ShowAuditNotRanWarning = value;
                Settings.Default.Save();
            }
        }
        public bool ShowDeallocateObjectsPossible
        {
            get { return Settings.Default.ShowDeallocateObjectsPossible; }
            set
            {
                Settings.Default.ShowDeallocateObjectsPossible = value;
                Settings.Default.Save();
            }
        }
        public bool ShowSoftwareUpdateWarning
        {
            get { return Settings.Default.ShowSoftwareUpdateWarning; }
            set
            {
                Settings.Default.ShowSoftwareUpdateWarning = value;
                Settings.Default.Save();
            }
        }

        public bool ShowVoipUAEnableWarning
        {
            get { return Settings.Default.ShowVoipUAEnableWarning; }
            set
            {
                Settings.Default.ShowVoipUAEnableWarning = value;
                Settings.Default.Save();
            }
        }

        public bool ShowBridgeModeRemoveSpeakersWarning
        {
            get { return Settings.Default.ShowBridgeModeRemoveSpeakersWarning; }
            set
            {
                Settings.Default.ShowBridgeModeRemoveSpeakersWarning = value;
                Settings.Default.Save();
            }
        }
        /// <summary>
        /// There is nothing to set up or tear down here, because every value lives in
        /// Settings.Default and is saved on each change.
        /// </summary>
        public void ExitView()
        {
        }

        public void EnterView()
        {
        }
    }
}
