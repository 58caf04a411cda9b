/*
 * Presents an output channel to WPF bindings by wrapping an OutputModel created in the
 * constructor. Every model property change is re-raised under the same name, and a MicLineSwitch
 * change also recomputes the post-processing meter range. Beyond the processing status flags, the
 * class also exposes pre-gain, post-gain and post-process meter levels, and an audio destination
 * list whose bindings are refreshed when a dropdown opens or closes. Sync commands forward to the
 * model. Properties commands open a PropertyDialog that holds a new editor, and the base Dialog
 * field keeps that dialog until its Closed event clears it.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// All wrapper properties cast Model to OutputModel, which the constructor sets up and nothing
    /// in this class replaces.
    /// </summary>
    public class OutputVM : ChannelVM
    {
        public OutputVM()
        {
            Model = new OutputModel();
            // The model's event keeps this view model reachable until Dispose removes the handler.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed before base disposal, so the model has no route back into a
            // disposed view model.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raising the model's property name works only while each wrapper property here
            // shares its name with the model property it reads.
            this.RaisePropertyChanged(e.PropertyName);
            if (e.PropertyName == nameof(MicLineSwitch))
            {
                // The byte is cast to EMicLineSwitchState, and values other than Mic or Line keep
                // the previous range.
                SetPostProcessMeterRange((EMicLineSwitchState)MicLineSwitch);
            }
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Clearing the handler and the field lets the closed dialog be released, and
            // ShowDialog can then set a new one.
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
                return ((OutputModel)Model).FilterStatus;
            } 
        }

        /// <summary>
        /// The Indeterminate flags are read-only and come from the model; each one pairs with the
        /// status byte of the same processing block.
        /// </summary>
        public bool FiltersIndeterminate => ((OutputModel)Model).FiltersIndeterminate;

        public byte Polarity 
        { 
            get
            {
                return ((OutputModel)Model).Polarity;
            }
            set
            {
                ((OutputModel)Model).Polarity = value;
            }
        }

        public bool PolarityIndeterminate => ((OutputModel)Model).PolarityIndeterminate;

        public byte CompressorEnableStatus => ((OutputModel)Model).CompressorEnableStatus;

        public bool CompressorIndeterminate => ((OutputModel)Model).CompressorIndeterminate;

        /// <summary>
        /// Delay status and its indeterminate flag exist on this output channel but not on the
        /// processing block view model.
        /// </summary>
        public byte DelayEnableStatus => ((OutputModel)Model).DelayEnableStatus;

        public bool DelayIndeterminate => ((OutputModel)Model).DelayIndeterminate;

        public byte EqEnableStatus => ((OutputModel)Model).EqEnableStatus;

        public bool GraphicEqualizerIndeterminate => ((OutputModel)Model).GraphicEqualizerIndeterminate;

        public byte LimiterEnableStatus => ((OutputModel)Model).LimiterEnableStatus;

        public bool LimiterIndeterminate => ((OutputModel)Model).LimiterIndeterminate;

        public byte MicLineSwitch 
        { 
            get
            {
                return ((OutputModel)Model).MicLineSwitch;
            }
            set
            {
                ((OutputModel)Model).MicLineSwitch = value;
            }
        }

        public bool MicLineSwitchIndeterminate => ((OutputModel)Model).MicLineSwitchIndeterminate;

        /// <summary>
        /// Only StandAlone channels show the references.
        /// </summary>
        public bool IsRefsVisible => Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone;

        /// <summary>
        /// The setter ignores its value: each write, whether opening or closing, makes bindings
        /// re-read the destination list and the selection.
        /// </summary>
        public bool AudioDestinationDropDownOpen
        {
            set
            {
                this.RaisePropertyChanged(nameof(AudioDestinationList));
                this.RaisePropertyChanged(nameof(SelectedAudioDestination));
            }
        }

        /// <summary>
        /// The collection instance comes from the model, so the view sees items the model adds or
        /// removes without a separate notification.
        /// </summary>
        public ObservableCollection<AudioSource> AudioDestinationList => ((OutputModel)Model).AudioDestinationList;

        public bool IsAudioDestinationAvailable => ((OutputModel)Model).IsAudioDestinationAvailable;

        public AudioSource SelectedAudioDestination
        {
            get
            {
                return ((OutputModel)Model).SelectedAudioDestination;
            }
            // Assigning a destination writes it to the model, which decides whether to raise a
            // change back.
            set
            {
                ((OutputModel)Model).SelectedAudioDestination = value;
            }
        }
        
        /// <summary>
        /// The bounds start at 0 and only SetPostProcessMeterRange assigns them, so they stay at 0
        /// until the first MicLineSwitch change.
        /// </summary>
        public double PostProcessingMinRange { get; private set; }

        public double PostProcessingMaxRange { get; private set; }

        /// <summary>
        /// The three meter levels are read-only decimals that follow the model through the
        /// forwarded change events.
        /// </summary>
        public decimal PreGainMeterLevel => ((OutputModel)Model).PreGainMeterLevel;

        public decimal PostGainMeterLevel => ((OutputModel)Model).PostGainMeterLevel;

        public decimal PostProcessMeterLevel => ((OutputModel)Model).PostProcessMeterLevel;

        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // The editor receives this channel's config, channel list, selection, context,
            // auto-sync flag, type and group, so it works on the same channels.
            vm.SetDataModelObjects(Model.Config, Channels.ToList<IChannel>(), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

            Dialog = new PropertyDialog
            {
                Title = title
            };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            // The dialog is opened later through the dispatcher, so the command returns before the
            // modal loop starts; the lambda reads Dialog when it runs.
            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                Dialog.ShowDialog();
            }));           
        }

        private void SetPostProcessMeterRange(EMicLineSwitchState micLineSwitchState)
        {
            // Mic gives a window from -30 to 20; Line gives a window from -70 to -20, which is 30
            // higher at the top than the processing block's Line window.
            switch (micLineSwitchState)
            {
                case EMicLineSwitchState.Mic:
                    PostProcessingMaxRange = 20;
                    PostProcessingMinRange = -30;
                    break;
                case EMicLineSwitchState.Line:
                    PostProcessingMaxRange = -20;
                    PostProcessingMinRange = -70;
                    break;
                default:
                    // An unmatched state leaves the bounds as they were.
                    break;
            }

            // The notifications fire on every call, including unmatched states.
            this.RaisePropertyChanged(nameof(PostProcessingMaxRange));
            this.RaisePropertyChanged(nameof(PostProcessingMinRange));
        }


        /// <summary>
        /// Each command is created on first access, cached in its field and always executable; the
        /// Sync commands only call the matching Sync method on the model.
        /// </summary>
        private RelayCommand _SyncCompressorCommand;
        public ICommand SyncCompressorCommand
        {
            get
            {
                if (_SyncCompressorCommand == null)
                {
                    _SyncCompressorCommand = new RelayCommand(param => ((OutputModel)Model).SyncCompressor(), (param) => { return true; });
                }

                return _SyncCompressorCommand;
            }
        }

        private RelayCommand _SyncDelayCommand;
        public ICommand SyncDelayCommand
        {
            get
            {
                if (_SyncDelayCommand == null)
                {
                    _SyncDelayCommand = new RelayCommand(param => ((OutputModel)Model).SyncDelay(), (param) => { return true; });
                }

                return _SyncDelayCommand;
            }
        }

        private RelayCommand _SyncPolarityCommand;
        public ICommand SyncPolarityCommand
        {
            get
            {
                if (_SyncPolarityCommand == null)
                {
                    _SyncPolarityCommand = new RelayCommand(param => ((OutputModel)Model).SyncPolarity(), (param) => { return true; });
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
                    _SyncMicLineSwitchCommand = new RelayCommand(param => ((OutputModel)Model).SyncMicLineSwitch(), (param) => { return true; });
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
                    _SyncFilterCommand = new RelayCommand(param => ((OutputModel)Model).SyncFilter(), (param) => { return true; });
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
                    _SyncGraphicEQCommand = new RelayCommand(param => ((OutputModel)Model).SyncGraphicEQ(), (param) => { return true; });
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
                    _SyncLimiterCommand = new RelayCommand(param => ((OutputModel)Model).SyncLimiter(), (param) => { return true; });
                }

                return _SyncLimiterCommand;
            }
        }

        /// <summary>
        /// Each execution builds a new editor view model, control and dialog, so no editor state
        /// survives between openings.
        /// </summary>
        private RelayCommand _GraphicEQPropertiesCommand;
        public ICommand GraphicEQPropertiesCommand
        {
            get
            {
                if (_GraphicEQPropertiesCommand == null)
                {
                    // The title is the localized block name, " - ", then the channel Name.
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

        private RelayCommand _DelayPropertiesCommand;
        public ICommand DelayPropertiesCommand
        {
            get
            {
                if (_DelayPropertiesCommand == null)
                {
                    // The dialog title uses the Compressor resource text while the dialog hosts
                    // the delay editor.
                    _DelayPropertiesCommand = new RelayCommand(param => ShowDialog(new DelayVM(), new DelayUC(), String.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Compressor, Name)), (param) => { return true; });
                }

                return _DelayPropertiesCommand;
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
                    // The filter editor title uses the Filters resource text followed by " - " and
                    // the channel Name.
                    _AudioFilterPropertiesCommand = new RelayCommand(param => ShowDialog(new AudioFilterVM(), new AudioFilterUC(), String.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Filters, Name)), (param) => { return true; });
                }

                return _AudioFilterPropertiesCommand;
            }
        }
    }
}
