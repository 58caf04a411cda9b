/*
 * Exposes an HDMI input channel model to the view: model property changes are raised again here,
 * and the input meter level is read through. A device-properties command, meant for stand-alone
 * channels, builds a PLink view model from the parent device's properties. It opens that view
 * model in a modal property dialog queued on the UI dispatcher. The dialog is held in the
 * inherited Dialog property until it closes, when the handler unhooks itself and clears it.
 */
using System;
using CommonUI.Models;
using CommonUI.Views;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    public class HDMIInputVM : ChannelVM
    {
        #region Fields

        private System.Windows.Input.ICommand _hdmiPropertiesCommand;

        #endregion // Fields

        #region Constructors

        public HDMIInputVM() : base()
        {
            Model = new HDMIInputModel();
            Model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        #region Business Logic

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        /// <summary>
        /// Runs when the dialog closes; the null check means a repeat call, or one after Dialog was
        /// already cleared, does nothing.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        public decimal LevelInMeterLevel
        {
            get { return (Model as HDMIInputModel).LevelInMeterLevel; }
        }

        public bool AreDevicePropsAvailable
        {
            get { return this.ChannelType == ChannelBaseModel.EChannelType.StandAlone; }
        }

        #region ICommands

        /// <summary>
        /// Shows the Device Props dialog.
        /// </summary>
        public System.Windows.Input.ICommand DevicePropsCommand
        {
            get
            {
                if (_hdmiPropertiesCommand == null)
                    _hdmiPropertiesCommand = new ViewModelSupport.RelayCommand(param => ExecuteDevicePropsCommand(), param => true);

                return _hdmiPropertiesCommand;
            }
        }

        /// <summary>
        /// The device model gets null as its second argument and the Normal use context; the title
        /// joins the Config resource and this channel's name with " - ".
        /// </summary>
        private void ExecuteDevicePropsCommand()
        {
            PLinkVM vm = new PLinkVM(new BasePlinkDeviceModel((Model as HDMIInputModel).GetParentPLinkDeviceProps(), null, Enumerations.EUseContext.Normal));
            UserControl uc = new GeneralPLinkDevicePropsUC();
            ShowDialog(vm, uc, string.Format("{0} - {1}", Properties.Resources.Config, Name));
        }

        private void ShowDialog(ViewModelSupport.ViewModelBase vm, UserControl uc, string title)
        {
            uc.DataContext = vm;

            Dialog = new PropertyDialog();
            Dialog.Title = title;
            Dialog.presenter.Content = uc;

            Dialog.Closed += Dialog_Closed;
            // The modal ShowDialog is queued with BeginInvoke, so the command returns before the
            // dialog opens; the lambda reads Dialog when it runs, not when it is queued.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => Dialog.ShowDialog()));
        }

        #endregion // ICommands
    }
}
