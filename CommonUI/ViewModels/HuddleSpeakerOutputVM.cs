/*
 * View model for a speaker output channel. It wraps a HuddleSpeakerOutputModel created in the
 * constructor and exposes the model's polarity, EQ and limiter status and its meter levels, and it
 * re-raises each model property change as its own. Its commands either call the model's sync
 * methods or open a property dialog. Opening a dialog binds a new editor view model to a user
 * control, hands it this channel's config and selection, and queues the modal dialog on the
 * dispatcher. When the dialog closes, the Closed handler detaches itself and clears Dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    public class HuddleSpeakerOutputVM : ChannelVM
    {
        public HuddleSpeakerOutputVM() : base()
        {
            // The properties below cast Model to HuddleSpeakerOutputModel, so they depend on this
            // assignment. If Model were replaced by another type, they would throw
            // InvalidCastException.
            Model = new HuddleSpeakerOutputModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the handler attached in the constructor, so the model no longer holds a
            // reference to this view model after disposal.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the model's property name unchanged. A binding to a name such as Polarity
            // therefore updates only when the model raises a change under that same name.
            base.RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Detaching the handler and clearing Dialog leaves no reference to the closed window,
            // and ShowDialog assigns a fresh one next time.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        public byte Polarity
        {
            get { return ((HuddleSpeakerOutputModel)Model).Polarity; }
            set { ((HuddleSpeakerOutputModel)Model).Polarity = value; }
        }

        public bool PolarityIndeterminate { get { return ((HuddleSpeakerOutputModel)Model).PolarityIndeterminate; } }

        public byte EqEnableStatus { get { return ((HuddleSpeakerOutputModel)Model).EqEnableStatus; } }

        public bool GraphicEqualizerIndeterminate { get { return ((HuddleSpeakerOutputModel)Model).GraphicEqualizerIndeterminate; } }

        public byte LimiterEnableStatus { get { return ((HuddleSpeakerOutputModel)Model).LimiterEnableStatus; } }

        public bool LimiterIndeterminate { get { return ((HuddleSpeakerOutputModel)Model).LimiterIndeterminate; } }

        /// <summary>
        /// True only for stand-alone channels; any other ChannelType value gives false.
        /// </summary>
        public bool IsRefsVisible { get { return Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone; } }

        public decimal PreGainMeterLevel { get { return ((HuddleSpeakerOutputModel)Model).PreGainMeterLevel; } }

        public decimal PostGainMeterLevel { get { return ((HuddleSpeakerOutputModel)Model).PostGainMeterLevel; } }

        public decimal PostProcessMeterLevel { get { return ((HuddleSpeakerOutputModel)Model).PostProcessMeterLevel; } }

        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // Channels is copied into a new list, so the editor receives a list object separate
            // from this view model's collection.
            vm.SetDataModelObjects(Model.Config, new List<IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);
            this.Dialog = new PropertyDialog()
            {
                Title = title
            };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            // BeginInvoke queues the modal ShowDialog call on the UI dispatcher. This method
            // therefore returns before the dialog opens, and the command that called it is not
            // blocked.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { Dialog.ShowDialog(); }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        private RelayCommand _SyncPolarityCommand;

        public ICommand SyncPolarityCommand
        {
            get
            {
                // The command is built on first read and then cached. Its can-execute predicate
                // always returns true, so it is never disabled.
                if (_SyncPolarityCommand == null)
                {
                    _SyncPolarityCommand = new RelayCommand(param => ((HuddleSpeakerOutputModel)Model).SyncPolarity(), param => true);
                }
                return _SyncPolarityCommand;
            }
        }

        private RelayCommand _SyncGraphicEQCommand;

        public ICommand SyncGraphicEQCommand
        {
            get
            {
                if (_SyncGraphicEQCommand == null)
                {
                    _SyncGraphicEQCommand = new RelayCommand(param => ((HuddleSpeakerOutputModel)Model).SyncGraphicEQ(), param => true);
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
                    _SyncLimiterCommand = new RelayCommand(param => ((HuddleSpeakerOutputModel)Model).SyncLimiter(), param => true);
                }
                return _SyncLimiterCommand;
            }
        }

        private RelayCommand _GraphicEQPropertiesCommand;

        public ICommand GraphicEQPropertiesCommand
        {
            get
            {
                if (_GraphicEQPropertiesCommand == null)
                {
                    // The title is formatted with the current culture as "<resource text> -
                    // <Name>". For a channel named "Out 1", it reads as the GraphicsEqualizer
                    // resource text followed by " - Out 1".
                    _GraphicEQPropertiesCommand = new RelayCommand(param => ShowDialog(new GraphicEqualizerVM(), new GraphicEqualizerUC(), string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.GraphicsEqualizer, Name)), param => true);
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
                    _LimiterPropertiesCommand = new RelayCommand(param => ShowDialog(new LimiterVM(), new LimiterUC(), string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Limiter, Name)), param => true);
                }
                return _LimiterPropertiesCommand;
            }
        }
    }
}
