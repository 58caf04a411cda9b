/*
 * Presents a speaker output channel: filter status, polarity and the post-gain meter are forwarded
 * from a CTKSpeakerOutputModel. One command builds a filter dialog through the model's
 * RecordDialogChange, and two commands ask the model to sync filter properties or polarity. The
 * dialog life cycle matches the microphone channel: ShowDialog stores the new PropertyDialog in
 * Dialog, and Dialog_Closed unhooks and clears it.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class CTKSpeakerOutputVM : ChannelBaseVM
    {
        /// <summary>
        /// Each command is built lazily on first read and cached here.
        /// </summary>
        private RelayCommand _AudioFilterCommand;
        private RelayCommand _SyncFilterPropertiesCommand;
        private RelayCommand _SyncPolarityCommand;

        public CTKSpeakerOutputVM()
        {
            Model = new CTKSpeakerOutputModel();
            // Subscribing in the constructor relays every model change under the same name, so the
            // view model's properties must keep the model's names.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object? sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                // Clearing Dialog after removing the handler releases the closed window from this
                // view model.
                Dialog = null;
            }
        }

        #region Filters
        public byte FilterStatus => ((CTKSpeakerOutputModel)Model).FilterStatus;
        public bool FiltersIndeterminate => ((CTKSpeakerOutputModel)Model).FiltersIndeterminate;
        #endregion

        #region Polarity
        /// <summary>
        /// Polarity is the only writable value here; the setter passes the byte straight to the
        /// model without range checks.
        /// </summary>
        public byte Polarity
        {
            get { return ((CTKSpeakerOutputModel)Model).Polarity; }
            set { ((CTKSpeakerOutputModel)Model).Polarity = value; }
        }
        public bool PolarityIndeterminate => ((CTKSpeakerOutputModel)Model).PolarityIndeterminate;
        #endregion

        #region Meters
        public decimal PostGainMeterLevel => ((CTKSpeakerOutputModel)Model).PostGainMeterLevel;
        #endregion

        #region Dialogs
        public ICommand AudioFilterProperties
        {
            get
            {
                return _AudioFilterCommand ?? (_AudioFilterCommand = new RelayCommand(
                    param => Model.RecordDialogChange(() => { return ShowDialog(new AudioFilterVM(), new AudioFilterUC(), $"{Properties.Resources.Filters} - {Name}"); }, true),
                    param => true));
            }
        }

        private Window ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // A new list copy of Channels goes to the filter view model, so the dialog keeps the
            // channel set from the moment it was opened.
            vm.SetDataModelObjects(Model.Config, new List<DmsProtocol_V1.IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

            Dialog = new PropertyDialog
            {
                Title = title
            };

            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            return Dialog;
        }
        #endregion

        #region Copy/Paste User Controls Copy/Paste Commands
        public ICommand SyncFilterPropertiesCommand
        {
            get
            {
                if (_SyncFilterPropertiesCommand == null)
                {
                    // The command ignores its parameter and can always execute; what the sync does
                    // is left to the model.
                    _SyncFilterPropertiesCommand = new RelayCommand(param => ((CTKSpeakerOutputModel)Model).SyncFilterProperties(),
                    param => true);
                }
                return _SyncFilterPropertiesCommand;
            }
        }

        public ICommand SyncPolarityCommand
        {
            get
            {
                if (_SyncPolarityCommand == null)
                {
                    _SyncPolarityCommand = new RelayCommand(param => ((CTKSpeakerOutputModel)Model).SyncPolarity(),
                    param => true);
                }
                return _SyncPolarityCommand;
            }
        }
        #endregion
    }
}
