/*
 * Presents an output processing block channel to WPF bindings by wrapping an OutputProcBlockModel
 * created in the constructor. Every model property change is re-raised under the same name, so
 * bound views follow the model without their own subscriptions. A MicLineSwitch change also
 * recomputes the post-processing meter range. Sync commands forward to the model's Sync methods.
 * Properties commands open a PropertyDialog that hosts a fresh editor view model and user control,
 * and the base Dialog field holds that dialog until it closes.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Every accessor below casts Model to OutputProcBlockModel, so Model must not be replaced with
    /// another model type after construction.
    /// </summary>
    public class OutputProcBlockVM : ChannelVM
    {
        public OutputProcBlockVM()
        {
            Model = new OutputProcBlockModel();
            // The subscription lets the model's event hold a reference to this view model, so
            // Dispose must remove it.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing before the base disposal stops the model from calling back into a view
            // model that is being torn down.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwarding works only because the view model's wrapper properties use the same names
            // as the model's properties; a renamed wrapper would stop updating in the view.
            this.RaisePropertyChanged(e.PropertyName);

            if(e.PropertyName == nameof(MicLineSwitch))
            {
                // The raw byte is cast to EMicLineSwitchState here, so a value that matches
                // neither Mic nor Line leaves the range unchanged.
                SetPostProcessMeterRange((EMicLineSwitchState)MicLineSwitch);
            }
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Detaching the handler and clearing the field releases the closed dialog, and the
            // next ShowDialog can assign a new one.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        public byte FilterStatus 
        {
            get
            {
                return ((OutputProcBlockModel)Model).FilterStatus;
            } 
        }

        /// <summary>
        /// Each Indeterminate flag comes straight from the model and is paired with the status byte
        /// of the same block, so a view can show a mixed state.
        /// </summary>
        public bool FiltersIndeterminate => ((OutputProcBlockModel)Model).FiltersIndeterminate;

        public byte Polarity 
        { 
            get
            {
                return ((OutputProcBlockModel)Model).Polarity;
            }
            set
            {
                ((OutputProcBlockModel)Model).Polarity = value;
            }
        }

        public bool PolarityIndeterminate => ((OutputProcBlockModel)Model).PolarityIndeterminate;

        public byte CompressorEnableStatus => ((OutputProcBlockModel)Model).CompressorEnableStatus;

        public bool CompressorIndeterminate => ((OutputProcBlockModel)Model).CompressorIndeterminate;

        public byte EqEnableStatus => ((OutputProcBlockModel)Model).EqEnableStatus;

        public bool GraphicEqualizerIndeterminate => ((OutputProcBlockModel)Model).GraphicEqualizerIndeterminate;

        public byte LimiterEnableStatus => ((OutputProcBlockModel)Model).LimiterEnableStatus;

        public bool LimiterIndeterminate => ((OutputProcBlockModel)Model).LimiterIndeterminate;

        public byte MicLineSwitch 
        { 
            get
            {
                return ((OutputProcBlockModel)Model).MicLineSwitch;
            }
            set
            {
                ((OutputProcBlockModel)Model).MicLineSwitch = value;
            }
        }

        public bool MicLineSwitchIndeterminate => ((OutputProcBlockModel)Model).MicLineSwitchIndeterminate;

        /// <summary>
        /// True only for StandAlone channels; every other channel type hides the references.
        /// </summary>
        public bool IsRefsVisible => Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone;

        /// <summary>
        /// Both range bounds stay at their default of 0 until the first MicLineSwitch change
        /// arrives, because only SetPostProcessMeterRange assigns them.
        /// </summary>
        public double PostProcessingMinRange { get; private set; }

        public double PostProcessingMaxRange { get; private set; }

        public decimal PostGainMeterLevel => ((OutputProcBlockModel)Model).PostGainMeterLevel;

        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            // The control is bound to the editor view model before the view model is loaded with
            // data.
            uc.DataContext = vm;
            // The editor receives the same config, channel selection, context, auto-sync flag,
            // channel type and group as this channel, so it edits the same target.
            vm.SetDataModelObjects(Model.Config, Channels.ToList<IChannel>(), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);
            Dialog = new PropertyDialog
            {
                Title = title
            };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            // BeginInvoke defers the modal ShowDialog until the current command has returned, and
            // the lambda reads the Dialog field when it runs rather than when it was queued.
            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                Dialog.ShowDialog();
            }));
        }

        private void SetPostProcessMeterRange(EMicLineSwitchState micLineSwitchState)
        {
            // Mic selects a window from -30 up to 20, and Line selects a window from -70 up to
            // -40.
            switch (micLineSwitchState)
            {
                case EMicLineSwitchState.Mic:
                    PostProcessingMaxRange = 20;
                    PostProcessingMinRange = -30;
                    break;
                case EMicLineSwitchState.Line:
                    PostProcessingMaxRange = -40;
                    PostProcessingMinRange = -70;
                    break;
                default:
                    // Any other state keeps the previous bounds, but the notifications below still
                    // fire.
                    break;
            }

            // Both notifications are raised every time, so bindings re-read the bounds even when
            // they did not change.
            this.RaisePropertyChanged(nameof(PostProcessingMaxRange));
            this.RaisePropertyChanged(nameof(PostProcessingMinRange));
        }

        /// <summary>
        /// Each Sync command is built on first access and then reused, and its CanExecute always
        /// returns true.
        /// </summary>
        private RelayCommand _SyncCompressorCommand;
        public ICommand SyncCompressorCommand
        {
            get
            {
                if (_SyncCompressorCommand == null)
                {
                    _SyncCompressorCommand = new RelayCommand(param => ((OutputProcBlockModel)Model).SyncCompressor(), (param) => { return true; });
                }

                return _SyncCompressorCommand;
            }
        }

        private RelayCommand _SyncPolarityCommand;
        public ICommand SyncPolarityCommand
        {
            get
            {
                if (_SyncPolarityCommand == null)
                {
                    _SyncPolarityCommand = new RelayCommand(param => ((OutputProcBlockModel)Model).SyncPolarity(), (param) => { return true; });
                }

                return _SyncPolarityCommand;
            }
        }

        private RelayCommand _SyncMicLineSwitchCommand;
        public ICommand SyncMicLineSwitchCommand
        {
            get
            {
                if (_SyncMicLineSwitchCommand == null)
                {
                    _SyncMicLineSwitchCommand = new RelayCommand(param => ((OutputProcBlockModel)Model).SyncMicLineSwitch(), (param) => { return true; });
                }

                return _SyncMicLineSwitchCommand;
            }
        }

        private RelayCommand _SyncFilterCommand;
        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(param => ((OutputProcBlockModel)Model).SyncFilter(), (param) => { return true; });
                }

                return _SyncFilterCommand;
            }
        }

        private RelayCommand _SyncGraphicEQCommand;
        public ICommand SyncGraphicEQCommand
        {
            get
            {
                if (_SyncGraphicEQCommand == null)
                {
                    _SyncGraphicEQCommand = new RelayCommand(param => ((OutputProcBlockModel)Model).SyncGraphicEQ(), (param) => { return true; });
                }

                return _SyncGraphicEQCommand;
            }
        }

        private RelayCommand _SyncLimiterCommand;
        public ICommand SyncLimiterCommand
        {
            get
            {
                if (_SyncLimiterCommand == null)
                {
                    _SyncLimiterCommand = new RelayCommand(param => ((OutputProcBlockModel)Model).SyncLimiter(), (param) => { return true; });
                }

                return _SyncLimiterCommand;
            }
        }

        /// <summary>
        /// Each execution creates a new editor view model, a new user control and a new dialog, so
        /// no editor state carries over from a previous opening.
        /// </summary>
        private RelayCommand _GraphicEQPropertiesCommand;
        public ICommand GraphicEQPropertiesCommand
        {
            get
            {
                if (_GraphicEQPropertiesCommand == null)
                {
                    // The title joins the localized block name and the channel Name with " - ";
                    // for a channel named "Out 2" this gives the equalizer resource text followed
                    // by " - Out 2".
                    _GraphicEQPropertiesCommand = new RelayCommand(param => ShowDialog(new GraphicEqualizerVM(), new GraphicEqualizerUC(), String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.GraphicsEqualizer, Name)), (param) => { return true; });
                }

                return _GraphicEQPropertiesCommand;
            }
        }

        private RelayCommand _LimiterPropertiesCommand;
        public ICommand LimiterPropertiesCommand
        {
            get
            {
                if (_LimiterPropertiesCommand == null)
                {
                    _LimiterPropertiesCommand = new RelayCommand(param => ShowDialog(new LimiterVM(), new LimiterUC(), String.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Limiter, Name)), (param) => { return true; });
                }

                return _LimiterPropertiesCommand;
            }
        }

        private RelayCommand _CompressorPropertiesCommand;
        public ICommand CompressorPropertiesCommand
        {
            get
            {
                if (_CompressorPropertiesCommand == null)
                {
                    _CompressorPropertiesCommand = new RelayCommand(param => ShowDialog(new CompressorVM(), new CompressorUC(), String.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Compressor, Name)), (param) => { return true; });
                }

                return _CompressorPropertiesCommand;
            }
        }

        private RelayCommand _AudioFilterPropertiesCommand;
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    _AudioFilterPropertiesCommand = new RelayCommand(param => ShowDialog(new AudioFilterVM(), new AudioFilterUC(), String.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Filters, Name)), (param) => { return true; });
                }

                return _AudioFilterPropertiesCommand;
            }
        }
    }
}
