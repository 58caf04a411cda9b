/*
 * Exposes a BMA360 speaker output channel to WPF bindings. It wraps a BMA360SpeakerOutputModel and
 * relays that model's filter and polarity state, meter levels and locate LED. Every
 * PropertyChanged raised by the model is re-raised under the same name, which keeps these
 * pass-through properties current. Sync commands call the model's SyncFilter or SyncPolarity. The
 * filter properties command opens a PropertyDialog, queued through the dispatcher and cleared from
 * the Dialog field once closed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Accessors cast Model to BMA360SpeakerOutputModel with as. The constructor sets that type,
    /// and any other model would make them throw NullReferenceException.
    /// </summary>
    public class BMA360SpeakerOutputVM : ChannelVM
    {
        #region needed field accesssors

        public BMA360SpeakerOutputVM()
        {
            Model = new BMA360SpeakerOutputModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // Removal with a new delegate works because delegates compare equal by target and
            // method. It stops the model's event from holding a reference to this view model.
            Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // No derived names are raised here, so IsRefsVisible is announced only if the model
            // raises a change under that exact name.
            RaisePropertyChanged(e.PropertyName);
        }

        #region Dialog Related

        /// <summary>
        /// Detaches from the closed window and clears Dialog; the null check makes a second call
        /// harmless.
        /// </summary>
        private void Dialog_Closed(object sender, System.EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= new System.EventHandler(Dialog_Closed);
                Dialog = null;
            }
        }

        #endregion Dialog Related

        #endregion needed field accesssors

        #region INeedProperties implementation
        #region Filter Properties
        public byte FilterStatus
        {
            get
            {
                return (Model as BMA360SpeakerOutputModel).FilterStatus;
            }
        }

        public bool FiltersIndeterminate
        {
            get
            {
                return (Model as BMA360SpeakerOutputModel).FiltersIndeterminate;
            }
        }


        #endregion Filter Properties
        #region Speaker Properties
        /// <summary>
        /// The only settable property besides LocateLED. Writes go straight to the model, whose
        /// PropertyChanged then refreshes the view.
        /// </summary>
        public byte Polarity
        {
            get
            {
                return (Model as BMA360SpeakerOutputModel).Polarity;
            }
            set
            {
                (Model as BMA360SpeakerOutputModel).Polarity = value;
            }
        }

        public bool PolarityIndeterminate
        {
            get
            {
                return (Model as BMA360SpeakerOutputModel).PolarityIndeterminate;
            }
        }

        public bool IsRefsVisible
        {
            get
            {
                // True only when the channel type is StandAlone; every other ChannelType gives
                // false.
                return (this.Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone);
            }
        }
        #endregion Speaker Properties
        #region Meters

        public decimal PreGainMeterLevel
        {
            get
            {
                return (Model as BMA360SpeakerOutputModel).PreGainMeterLevel;
            }
        }

        public decimal LevelOutMeterLevel
        {
            get
            {
                return (Model as BMA360SpeakerOutputModel).LevelOutMeterLevel;
            }
        }

        #endregion Meters

        public bool LocateLED
        {
            get
            {
                return (Model as BMA360SpeakerOutputModel).LocateLED;
            }
            set
            {
                (Model as BMA360SpeakerOutputModel).LocateLED = value;
            }
        }
        #endregion INeedProperties implementation

        #region INeedCommands Implementation

        #region SyncCommands Implementation

        /// <summary>
        /// Created on first read and reused afterwards; the can-execute lambda keeps it always
        /// enabled.
        /// </summary>
        RelayCommand _SyncFilterCommand;
        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(param => (Model as BMA360SpeakerOutputModel).SyncFilter(),
                        param => true);
                }
                return _SyncFilterCommand;
            }
        }

        RelayCommand _SyncPolarityCommand;
        public ICommand SyncPolarityCommand
        {
            get
            {
                if (_SyncPolarityCommand == null)
                {
                    _SyncPolarityCommand = new RelayCommand(param => (Model as BMA360SpeakerOutputModel).SyncPolarity(),
                        param => true);
                }
                return _SyncPolarityCommand;
            }
        }

        #endregion SyncCommands Implementation
        #region PropertiesCommands Implementation

        private RelayCommand _AudioFilterPropertiesCommand;
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    _AudioFilterPropertiesCommand = new RelayCommand(param => ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format("{0} - {1}", Resources.Filters, Name)),
                        param => true);
                }
                return _AudioFilterPropertiesCommand;
            }
        }

        /// <summary>
        /// Builds and shows the dialog directly, without routing it through the model. DataContext
        /// is set before SetDataModelObjects so the bound instance is the one that receives the
        /// channel context and a copied list of Channels.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            vm.SetDataModelObjects(Model.Config, new List<IChannel>(Channels),SelectedChannel , Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);
            Dialog = new PropertyDialog();
            Dialog.Title = title;
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            // ShowDialog is queued on the application dispatcher at Normal priority instead of
            // called here, so the command returns before the modal loop starts. The lambda reads
            // the Dialog field when it runs, not when it is queued.
            Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    Dialog.ShowDialog();
                }), System.Windows.Threading.DispatcherPriority.Normal, null);
        }

        #endregion PropertiesCommands Implementation
        #region ToggleCommands Implementation

        private ICommand locateToggleCommand = null;
        public ICommand LocateToggleCommand
        {
            get
            {
                if (locateToggleCommand == null)
                {
                    this.locateToggleCommand = new RelayCommand(param =>
                        this.ExecuteLocateToggleCommand());
                }

                return this.locateToggleCommand;
            }
        }

        private void ExecuteLocateToggleCommand()
        {
            // Reads the model's current value and writes back its negation, so two executions
            // restore the original LED state.
            LocateLED = !LocateLED;
        }

        #endregion ToggleCommands Implementation

        #endregion INeedCommands Implementation
    }
}
