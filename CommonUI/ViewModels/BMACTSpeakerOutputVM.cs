/*
 * Presents a speaker output strip over a BMACTSpeakerOutputModel built in the constructor. Its
 * properties read from that model, and the model's PropertyChanged is raised again so bindings
 * refresh. One command opens the filter dialog, built in ShowDialog and passed to the model's
 * RecordDialogChange. Two sync commands run the model's copy methods only while Model.CanSyncAll
 * is true. An open dialog is held in Dialog until its Closed event clears it.
 */
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Property strip of a ceiling-tile speaker output channel: filter status and polarity, its
    /// meters, the filter dialog and the commands that copy them to the other channels of the
    /// strip. Model changes are raised again under the same names.
    /// </summary>
    public class BMACTSpeakerOutputVM : ChannelVM
    {
        private ICommand _AudioFilterCommand;
        private ICommand _SyncFilterCommand;
        private ICommand _SyncPolarityCommand;

        public BMACTSpeakerOutputVM()
        {
            Model = new BMACTSpeakerOutputModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// The handler is removed before the base call, which disposes the model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Clearing Dialog after the window closes means its owner finds no window left to close;
        /// the guard covers a Dialog that was already cleared.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        private BMACTSpeakerOutputModel SpeakerModel => (BMACTSpeakerOutputModel)Model;

        public byte FilterStatus => SpeakerModel.FilterStatus;
        public bool FiltersIndeterminate => SpeakerModel.FiltersIndeterminate;

        /// <summary>
        /// Writes go to the model. Bindings see the change only when the model raises Polarity,
        /// which Model_PropertyChanged forwards.
        /// </summary>
        public byte Polarity
        {
            get { return SpeakerModel.Polarity; }
            set { SpeakerModel.Polarity = value; }
        }
        public bool PolarityIndeterminate => SpeakerModel.PolarityIndeterminate;

        public decimal PreGainMeterLevel => SpeakerModel.PreGainMeterLevel;
        public decimal LevelOutMeterLevel => SpeakerModel.LevelOutMeterLevel;

        /// <summary>
        /// Each run builds a new filter view model and control, titled with the filter resource
        /// text, a dash and the strip name.
        /// </summary>
        public ICommand AudioFilterProperties => _AudioFilterCommand ??= new RelayCommand(
            param => Model.RecordDialogChange(() => ShowDialog(new AudioFilterVM(), new AudioFilterUC(), $"{Properties.Resources.Filters} - {Name}"), true));

        public ICommand SyncFilterCommand => _SyncFilterCommand ??= new RelayCommand(param => SpeakerModel.SyncFilter(), param => Model.CanSyncAll);
        public ICommand SyncPolarityCommand => _SyncPolarityCommand ??= new RelayCommand(param => SpeakerModel.SyncPolarity(), param => Model.CanSyncAll);

        private Window ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // The channel list is copied, so later changes to this strip's Channels do not alter
            // the set the dialog edits.
            vm.SetDataModelObjects(Model.Config, new List<DmsProtocol_V1.IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);
            Dialog = new PropertyDialog { Title = title };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            return Dialog;
        }
    }
}
