/*
 * Backs a speaker output channel view by wrapping a SpeakerOutputModel that the constructor
 * creates and attaches. Every model property change is re-raised under the same name. The view
 * model reads status, indeterminate and meter values from the model, and only Polarity can be
 * written. The Sync commands call the matching model Sync methods. Each Properties command builds
 * a new child view model and user control for one processing block, then passes them to
 * ShowDialog. ShowDialog hands this channel's configuration context to the child and opens it in a
 * PropertyDialog that is queued on the UI dispatcher. Dialog_Closed releases the dialog reference
 * when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The getters cast Model to SpeakerOutputModel, so Model must remain the instance assigned in
    /// the constructor.
    /// </summary>
    public class SpeakerOutputVM : ChannelVM
    {
        /// <summary>
        /// Each command field is created lazily by its property getter and then reused; the
        /// Properties command fields likewise keep one command instance but build a new dialog on
        /// every execution.
        /// </summary>
        private RelayCommand _SyncCompressorCommand = null;
        private RelayCommand _SyncDelayCommand = null;
        private RelayCommand _SyncFilterCommand = null;
        private RelayCommand _SyncPolarityCommand = null;
        private RelayCommand _SyncGraphicEQCommand = null;
        private RelayCommand _SyncLimiterCommand = null;
        private RelayCommand _GraphicEQPropertiesCommand = null;
        private RelayCommand _LimiterPropertiesCommand = null;
        private RelayCommand _DelayPropertiesCommand = null;
        private RelayCommand _CompressorPropertiesCommand = null;
        private RelayCommand _AudioFilterPropertiesCommand = null;

        #region Constructor
        public SpeakerOutputVM() : base()
        {
            // The model is assigned before the handler is attached, and Dispose later removes that
            // same handler.
            Model = new SpeakerOutputModel();
            Model.PropertyChanged += Model_PropertyChanged;

        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Removing the handler keeps the model's event from referencing this view model after
            // disposal.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion

        #region Event Handlers
        private void Model_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // No derived names are raised here, so IsRefsVisible refreshes only when the model
            // raises a change under that exact name.
            base.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Runs when the current property dialog closes: it detaches itself and clears Dialog so
        /// the next ShowDialog starts from a fresh window.
        /// </summary>
        private void Dialog_Closed(object? sender, EventArgs e)
        {
            // The null check makes a second call harmless after Dialog has already been cleared.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read-only status byte; the filters are edited through AudioFilterPropertiesCommand and
        /// its dialog, not through this property.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                return ((SpeakerOutputModel)Model).FilterStatus;
            }
        }

        public bool FiltersIndeterminate
        {
            get
            {
                return ((SpeakerOutputModel)Model).FiltersIndeterminate;
            }
        }

        /// <summary>
        /// Polarity is the only writable setting here; the setter passes the value to the model and
        /// waits for its event to notify the UI.
        /// </summary>
        public byte Polarity
        {
            get
            {
                return ((SpeakerOutputModel)Model).Polarity;
            }
            set
            {
                ((SpeakerOutputModel)Model).Polarity = value;
            }
        }

        public bool PolarityIndeterminate
        {
            get
            {
                return ((SpeakerOutputModel)Model).PolarityIndeterminate;
            }
        }

        // Compressor
        public byte CompressorEnableStatus
        {
            // Each block has an enable-status byte and an indeterminate flag, both read-only and
            // taken directly from the model.
            get
            {
                return ((SpeakerOutputModel)Model).CompressorEnableStatus;
            }
        }

        public bool CompressorIndeterminate
        {
            get
            {
                return ((SpeakerOutputModel)Model).CompressorIndeterminate;
            }
        }

        // Delay
        public byte DelayEnableStatus
        {
            get
            {
                return ((SpeakerOutputModel)Model).DelayEnableStatus;
            }
        }

        public bool DelayIndeterminate
        {
            get
            {
                return ((SpeakerOutputModel)Model).DelayIndeterminate;
            }
        }

        // Equalizer
        public byte EqEnableStatus
        {
            get
            {
                return ((SpeakerOutputModel)Model).EqEnableStatus;
            }
        }

        public bool GraphicEqualizerIndeterminate
        {
            get
            {
                return ((SpeakerOutputModel)Model).GraphicEqualizerIndeterminate;
            }
        }

        // Limiter
        public byte LimiterEnableStatus
        {
            get
            {
                return ((SpeakerOutputModel)Model).LimiterEnableStatus;
            }
        }

        public bool LimiterIndeterminate
        {
            get
            {
                return ((SpeakerOutputModel)Model).LimiterIndeterminate;
            }
        }

        /// <summary>
        /// True only when the model's channel type is StandAlone; any other channel type hides the
        /// related elements.
        /// </summary>
        public bool IsRefsVisible
        {
            get
            {
                return Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone;
            }
        }

        // Meters
        public decimal PreGainMeterLevel
        {
            // Meter levels are read-only decimals, and the UI sees new readings only when the
            // model raises these property names.
            get
            {
                return ((SpeakerOutputModel)Model).PreGainMeterLevel;
            }
        }

        public decimal PostGainMeterLevel
        {
            get
            {
                return ((SpeakerOutputModel)Model).PostGainMeterLevel;
            }
        }

        public decimal PostProcessMeterLevel
        {
            get
            {
                return ((SpeakerOutputModel)Model).PostProcessMeterLevel;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Wires a child view model to its view and opens it: first the DataContext, then the
        /// shared channel context, then the dialog window, and last a queued modal show.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // Passes a new List built from Channels, so the child can add or remove entries
            // without changing this view model's collection, while the channel objects themselves
            // are shared. Config, selection, context, auto-sync, channel type and group name are
            // passed as they stand.
            vm.SetDataModelObjects(Model.Config, new System.Collections.Generic.List<DmsProtocol_V1.IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

            Dialog = new PropertyDialog() { Title = title };

            // The user control becomes the content of the dialog's presenter, so the child view
            // model drives everything inside the window.
            Dialog.presenter.Content = uc;

            // The Closed handler is attached before the dialog is shown, so closing always runs
            // Dialog_Closed.
            Dialog.Closed += Dialog_Closed;


            // BeginInvoke lets the command handler return before the modal loop starts, and the
            // lambda reads the Dialog property when it runs, not when it is queued.
            Application.Current.Dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                new Action(() =>
                {
                    Dialog.ShowDialog();
                }));
        }
        #endregion

        #region Commands
        // SyncCommands
        public System.Windows.Input.ICommand SyncCompressorCommand
        {
            get
            {
                // All six Sync commands follow this pattern: the first read creates the command,
                // CanExecute always returns true, and execution calls the model's Sync method for
                // that block.
                if (_SyncCompressorCommand == null)
                {
                    _SyncCompressorCommand = new RelayCommand(param =>
                    {
                        ((SpeakerOutputModel)Model).SyncCompressor();
                    },
                    param => { return true; });
                }

                return _SyncCompressorCommand;
            }
        }

        public System.Windows.Input.ICommand SyncDelayCommand
        {
            get
            {
                if (_SyncDelayCommand == null)
                {
                    _SyncDelayCommand = new RelayCommand(param =>
                    {
                        ((SpeakerOutputModel)Model).SyncDelay();
                    },
                    param => { return true; });
                }

                return _SyncDelayCommand;
            }
        }

        public System.Windows.Input.ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(param =>
                    {
                        ((SpeakerOutputModel)Model).SyncFilter();
                    },
                    param => { return true; });
                }

                return _SyncFilterCommand;
            }
        }

        public System.Windows.Input.ICommand SyncPolarityCommand
        {
            get
            {
                if (_SyncPolarityCommand == null)
                {
                    _SyncPolarityCommand = new RelayCommand(param =>
                    {
                        ((SpeakerOutputModel)Model).SyncPolarity();
                    },
                    param => { return true; });
                }

                return _SyncPolarityCommand;
            }
        }

        public System.Windows.Input.ICommand SyncGraphicEQCommand
        {
            get
            {
                if (_SyncGraphicEQCommand == null)
                {
                    _SyncGraphicEQCommand = new RelayCommand(param =>
                    {
                        ((SpeakerOutputModel)Model).SyncGraphicEQ();
                    },
                    param => { return true; });
                }

                return _SyncGraphicEQCommand;
            }
        }

        public System.Windows.Input.ICommand SyncLimiterCommand
        {
            get
            {
                if (_SyncLimiterCommand == null)
                {
                    _SyncLimiterCommand = new RelayCommand(param =>
                    {
                        ((SpeakerOutputModel)Model).SyncLimiter();
                    },
                    param => { return true; });
                }

                return _SyncLimiterCommand;
            }
        }

        // Properties Dialog
        public System.Windows.Input.ICommand GraphicEQPropertiesCommand
        {
            get
            {
                if (_GraphicEQPropertiesCommand == null)
                {
                    // Each execution builds a new view model and user control, so no dialog state
                    // carries over from a previous opening.
                    _GraphicEQPropertiesCommand = new RelayCommand(param =>
                    {
                        GraphicEqualizerVM vm = new GraphicEqualizerVM();
                        GraphicEqualizerUC uc = new GraphicEqualizerUC();
                        // The title joins a localized resource string with this channel's Name,
                        // for example "<resource> - <Name>".
                        string title = $"{Properties.Resources.GraphicsEqualizer} - {Name}";

                        ShowDialog(vm, uc, title);
                    },
                    param => { return true; });
                }

                return _GraphicEQPropertiesCommand;
            }
        }

        public System.Windows.Input.ICommand LimiterPropertiesCommand
        {
            get
            {
                if (_LimiterPropertiesCommand == null)
                {
                    _LimiterPropertiesCommand = new RelayCommand(param =>
                    {
                        LimiterVM vm = new LimiterVM();
                        LimiterUC uc = new LimiterUC();
                        string title = $"{Properties.Resources.Limiter} - {Name}";

                        ShowDialog(vm, uc, title);
                    },
                    param => { return true; });
                }

                return _LimiterPropertiesCommand;
            }
        }

        public System.Windows.Input.ICommand DelayPropertiesCommand
        {
            get
            {
                if (_DelayPropertiesCommand == null)
                {
                    _DelayPropertiesCommand = new RelayCommand(param =>
                    {
                        // Creates a new delay view model and view for each opening; the title
                        // string is built on the next line.
                        DelayVM vm = new DelayVM();
                        DelayUC uc = new DelayUC();
                        string title = $"{Properties.Resources.Compressor} - {Name}";

                        ShowDialog(vm, uc, title);
                    },
                    param => { return true; });
                }

                return _DelayPropertiesCommand;
            }
        }

        public System.Windows.Input.ICommand CompressorPropertiesCommand
        {
            get
            {
                if (_CompressorPropertiesCommand == null)
                {
                    _CompressorPropertiesCommand = new RelayCommand(param =>
                    {
                        // The compressor dialog uses the same construction sequence as the others
                        // and passes its pair to ShowDialog.
                        CompressorVM vm = new CompressorVM();
                        CompressorUC uc = new CompressorUC();
                        string title = $"{Properties.Resources.Compressor} - {Name}";

                        ShowDialog(vm, uc, title);
                    },
                    param => { return true; });
                }

                return _CompressorPropertiesCommand;
            }
        }

        public System.Windows.Input.ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    _AudioFilterPropertiesCommand = new RelayCommand(param =>
                    {
                        // Creates the filter editor that matches the read-only FilterStatus and
                        // FiltersIndeterminate values shown above.
                        AudioFilterVM vm = new AudioFilterVM();
                        AudioFilterUC uc = new AudioFilterUC();
                        string title = $"{Properties.Resources.Filters} - {Name}";

                        ShowDialog(vm, uc, title);
                    },
                    param => { return true; });
                }

                return _AudioFilterPropertiesCommand;
            }
        }
        #endregion
    }
}
