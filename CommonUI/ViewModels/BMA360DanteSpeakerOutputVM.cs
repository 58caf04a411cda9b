/*
 * Backs a speaker output channel view with a BMA360DanteSpeakerOutputModel. Each model
 * PropertyChanged is relayed under the same name so the passthrough properties stay current. Sync
 * commands call the model's SyncFilter and SyncPolarity. The filter properties command builds an
 * AudioFilterVM and its user control and opens them through ShowDialog. The open dialog is held in
 * Dialog until its Closed event clears it, and Dispose detaches from the model.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;
using CommonUI.Properties;

namespace CommonUI.ViewModels
{
    public class BMA360DanteSpeakerOutputVM : ChannelBaseVM
    {
        public BMA360DanteSpeakerOutputVM() : base()
        {
            // Every cast property below assumes Model is a BMA360DanteSpeakerOutputModel, which is
            // set here before the subscription.
            this.Model = new BMA360DanteSpeakerOutputModel();
            Model.PropertyChanged += this.Model_PropertyChanged;
        }

        private RelayCommand _SyncFilterCommand;
        private RelayCommand _SyncPolarityCommand;
        private RelayCommand _AudioFilterPropertiesCommand;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= this.Model_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion

        #region Event Handlers
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Names are passed on unchanged, so only properties here whose names match a model
            // property are refreshed by this relay.
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                // Unhooking before nulling leaves no reference to the closed window.
                Dialog.Closed -= this.Dialog_Closed;
                Dialog = null;
            }
        }
        #endregion


        #region Display Properties
        public byte FilterStatus => ((BMA360DanteSpeakerOutputModel)Model).FilterStatus;

        public bool FiltersIndeterminate => ((BMA360DanteSpeakerOutputModel)Model).FiltersIndeterminate;

        /// <summary>
        /// Polarity and LocateLED are the only values here the view can write; both setters store
        /// straight into the model.
        /// </summary>
        public byte Polarity {
            get => ((BMA360DanteSpeakerOutputModel)Model).Polarity;
            set => ((BMA360DanteSpeakerOutputModel)Model).Polarity = value;
        }

        public bool PolarityIndeterminate => ((BMA360DanteSpeakerOutputModel)Model).PolarityIndeterminate;

        /// <summary>
        /// True only for StandAlone channels; any other channel type makes this false.
        /// </summary>
        public bool IsRefsVisible => Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone;

        public decimal LevelOutMeterLevel => ((BMA360DanteSpeakerOutputModel)Model).LevelOutMeterLevel;

        public bool LocateLED
        {
            get => ((BMA360DanteSpeakerOutputModel)Model).LocateLED;
            set => ((BMA360DanteSpeakerOutputModel)Model).LocateLED = value;
        }

        public string PhysicalChannelName => ((BMA360DanteSpeakerOutputModel)Model).PhysicalChannelName;

        #endregion

        #region Private

        /// <summary>
        /// Unlike the microphone view model, this builds and shows the dialog itself rather than
        /// going through RecordDialogChange, and it takes no tab index. The view model gets a
        /// copied list of Channels plus the current channel context before the dialog is created.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;        
            vm.SetDataModelObjects(Model.Config, new System.Collections.Generic.List<DmsProtocol_V1.IChannel>(Channels), this.SelectedChannel, Model.UseContext, Model.IsAutoSync, this.ChannelType, this.GroupName);

            Dialog = new PropertyDialog();
            Dialog.Title = title;

            Dialog.presenter.Content = uc;
            Dialog.Closed += this.Dialog_Closed;

            // ShowDialog is queued on the application dispatcher at Normal priority instead of
            // called inline, so this method returns before the dialog's ShowDialog call starts.
            // The lambda reads the Dialog field only when it actually runs.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => Dialog.ShowDialog()), System.Windows.Threading.DispatcherPriority.Normal);
        }
        #endregion
        #region Commands

        /// <summary>
        /// Both Sync commands and the filter properties command have can-execute delegates that
        /// return true, so they are always enabled.
        /// </summary>
        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(param =>
                    {
                        ((BMA360DanteSpeakerOutputModel)Model).SyncFilter();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncFilterCommand;
            }
        }

        public ICommand SyncPolarityCommand
        {
            get
            {
                if (_SyncPolarityCommand == null)
                {
                    _SyncPolarityCommand = new RelayCommand(param =>
                    {
                        ((BMA360DanteSpeakerOutputModel)Model).SyncPolarity();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncPolarityCommand;
            }
        }

        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    _AudioFilterPropertiesCommand = new RelayCommand(param =>
                    {
                        this.ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, this.Name));
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _AudioFilterPropertiesCommand;
            }
        }
        /// <summary>
        /// Typed as ICommand and built with the single-argument RelayCommand constructor.
        /// </summary>
        private ICommand locateToggleCommand;

        public ICommand LocateToggleCommand
        {
            get
            {
                if (locateToggleCommand == null)
                {
                    locateToggleCommand = new RelayCommand(param => ExecuteLocateToggleCommand());
                }

                return locateToggleCommand;
            }
        }

        /// <summary>
        /// Reads LocateLED through the model and writes back its negation, so each execution flips
        /// it once.
        /// </summary>
        private void ExecuteLocateToggleCommand()
        {
            // Toggle the state
            LocateLED = !LocateLED;
        }

        #endregion
    }
}
