/*
 * Groups the app settings view models (general, web updater, warning settings), all built from the
 * main view model, and switches web updates between the normal and the test-file channel. Changing
 * IsTestWebUpdateModeOn raises the pending flag and queues HandleTestWebUpdateModeToggling on the
 * thread pool. That worker swaps the test updater's model on the UI dispatcher, suspends or starts
 * the business-logic web updates, and clears the pending flag when done. Dispose releases the
 * child view models, and stops and disposes the test updater only while test mode is on.
 */
using BusinessModels;
using C1Logger;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.ViewModels;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    /// <summary>
    /// Wrapper View Model around the settings VMs for Aurora APP settings/CONFIG
    /// </summary>
    public class AppSettingsVM : ViewModelBase
    {
        GeneralAppSettingsVM generalAppSettingsVM = null;
        MainVM mainVM = null;
        WebUpdaterVM updaterVM = null;
        WarningSettingsVM warningSettingsVM = null;
        bool isTestWebUpdateModeOn = false;
        bool isupdateChannelQueryPending = false;
        CommonUI.ViewModels.TestFileWebUpdaterVM testFileWebUpdaterVM;

        /// <summary>
        /// Construction
        /// </summary>
        /// <param name="mainVM"></param>
        public AppSettingsVM(MainVM mainVM)
        {
            this.mainVM = mainVM;
            this.generalAppSettingsVM = new GeneralAppSettingsVM(mainVM);
            this.updaterVM = new WebUpdaterVM(mainVM);
            this.warningSettingsVM = new WarningSettingsVM();
        }

        /// <summary>
        /// General settings for app
        /// </summary>
        public GeneralAppSettingsVM GeneralAppSettingsVM { get { return generalAppSettingsVM; } }

        /// <summary>
        /// Web updates changes/finds for app
        /// </summary>
        public WebUpdaterVM WebUpdaterVM { get { return updaterVM; } }
        public WarningSettingsVM WarningSettingsVM { get { return warningSettingsVM; } }

        /// <summary>
        /// Beta files update options
        /// </summary>
        public CommonUI.ViewModels.TestFileWebUpdaterVM TestFileWebUpdaterVM
        {
            get
            {
                if (testFileWebUpdaterVM == null)
                {
                    // The mode flag at the moment of first access picks the starting model; later
                    // toggles swap the model through SwitchUpdaterModel rather than creating a new
                    // view model.
                    testFileWebUpdaterVM = new CommonUI.ViewModels.TestFileWebUpdaterVM(IsTestWebUpdateModeOn == true ? new TestFileWebUpdateModel() as WebUpdateModel : new WebUpdateModel(), 
                                                                                        Common.Constants.WebUpdatesFamilyList, false, "");
                }
                return testFileWebUpdaterVM;
            }
        }

        /// <summary>
        /// Whether beta channel is active or not.
        /// </summary>
        public bool IsTestWebUpdateModeOn
        {
            get
            {
                return isTestWebUpdateModeOn;
            }
            set
            {
                // Only a real change starts work, so setting the same value again queues nothing.
                // The pending flag is raised before the value is stored and the worker queued. The
                // new value is passed to the worker as its state.
                if(isTestWebUpdateModeOn != value)
                {
                    IsUpdateChannelQueryPending = true;
                    isTestWebUpdateModeOn = value;
                    System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(HandleTestWebUpdateModeToggling),isTestWebUpdateModeOn);
                }
            }
        }

        /// <summary>
        /// Whether to show the "Checking beta files availability" prompt.
        /// </summary>
        public bool IsUpdateChannelQueryPending 
        {
            get
            {
                return isupdateChannelQueryPending;
            }
            set
            {
                // Notifies both properties because NoQueryPending has no backing field and is
                // computed from this one.
                isupdateChannelQueryPending = value;
                RaisePropertyChanged(nameof(IsUpdateChannelQueryPending));
                RaisePropertyChanged(nameof(NoQueryPending));
            }
        }

        /// <summary>
        /// Opposite of the same-named property above.
        /// </summary>
        public bool NoQueryPending { get { return !IsUpdateChannelQueryPending; } }

        ICommand toggleTestUpdatesCommand = null;
        /// <summary>
        /// Toggle Beta channel.
        /// </summary>
        public ICommand ToggleTestUpdatesCommand
        {
            get
            {
                if (toggleTestUpdatesCommand == null)
                {
                    toggleTestUpdatesCommand = new RelayCommand(param => this.ExecuteToggleTestUpdateCommand());
                }

                return toggleTestUpdatesCommand;
            }
        }

        private void ExecuteToggleTestUpdateCommand()
        {
            // Goes through the property setter so that the toggle also queues the background
            // channel switch.
            if (IsTestWebUpdateModeOn == false)
            {
                IsTestWebUpdateModeOn = true;
            }
            else
            {
                IsTestWebUpdateModeOn = false;
            }

        }

        ICommand initBetaChannelToggleCommand = null;
        /// <summary>
        /// Opens the beta channel dialog.
        /// </summary>
        public ICommand InitBetaChannelToggleCommand
        {
            get 
            {
                if(initBetaChannelToggleCommand == null)
                {
                    initBetaChannelToggleCommand = new RelayCommand(param => this.ExecuteInitBetaDlg());
                }

                return initBetaChannelToggleCommand;
            }
        }

        /// <summary>
        /// Toggles between Enabling/disabling direct web updates during tests
        /// </summary>
        /// <param name="obj"></param>
        private void HandleTestWebUpdateModeToggling(object obj)
        {
            try
            {
                // Reads the value captured when the work item was queued, not the property's
                // current value.
                if ((bool)obj == true)
                {
                    // Only the model swap is marshalled to the UI dispatcher; the suspend,
                    // reachability check and update start run on this pool thread.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        TestFileWebUpdaterVM.SwitchUpdaterModel(new TestFileWebUpdateModel(), Common.Constants.WebUpdatesFamilyList);
                    }));
                    // Regular web updates are suspended before the test target is checked, so they
                    // stay suspended until the switch back below restarts them.
                    BusinessLogicManager.BLManager.SuspendWebUpdates();
                    if (TestFileWebUpdaterVM.IsTargetReachable())
                    {
                        TestFileWebUpdaterVM.StartUpdatesAsync();
                    }
                    else
                    {
                        // Re-enters the setter from this worker. Because the value changes from
                        // true to false, a second work item is queued that swaps back to the
                        // normal model, suspends test updates and restarts regular web updates.
                        IsTestWebUpdateModeOn = false;
                        // Dispatcher.Invoke is synchronous, so this worker waits until the user
                        // closes the message box, and the pending flag stays set until then.
                        Application.Current.Dispatcher.Invoke<MessageBoxResult>(() =>
                        {
                            return C1MessageBox.Show(CommonUI.Properties.Resources.BetaChannelUnavailable, CommonUI.Properties.Resources.Error, MessageBoxButton.OK);
                        });
                    }

                }
                else
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        TestFileWebUpdaterVM.SwitchUpdaterModel(new WebUpdateModel(), Common.Constants.WebUpdatesFamilyList);
                    }));
                    // Reverse order of the enabling path: test updates stop before regular web
                    // updates are restarted.
                    SuspendTestUpdates();
                    BusinessLogicManager.BLManager.StartWebUpdates();
                }
            }
            catch(Exception ex)
            {
                // Failures are only logged. The finally block still clears the pending flag so the
                // waiting prompt is taken down.
                Logger.Log.LogIt(ELogLevels.Error, ex.ToString());
            }
            finally
            {
                IsUpdateChannelQueryPending = false;
            }


        }

        /// <summary>
        /// Suspends beta channel updates
        /// </summary>
        private void SuspendTestUpdates()
        {
            TestFileWebUpdaterVM.SuspendUpdates();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            generalAppSettingsVM?.Dispose();
            updaterVM?.Dispose();
            warningSettingsVM?.Dispose();
            // The test updater is suspended and disposed only when test mode is on at disposal
            // time.
            if (IsTestWebUpdateModeOn)
            {
                SuspendTestUpdates();
                TestFileWebUpdaterVM.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the dialog modally over the main window with this view model as its data context,
        /// so its bindings reach the toggle command and the pending flags.
        /// </summary>
        private void ExecuteInitBetaDlg()
        {
            Views.BetaFilesDlg dlg = new Views.BetaFilesDlg();
            dlg.Owner = Application.Current.MainWindow;
            dlg.DataContext = this;
            dlg.ShowDialog();
        }
    }
}
