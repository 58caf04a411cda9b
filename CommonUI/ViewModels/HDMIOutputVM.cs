/*
 * Exposes an HDMI output channel model to the view: model property changes are raised again here,
 * and the output meter level is read through. The device-properties command, offered for
 * stand-alone channels, wraps the parent device's properties in a PLink view model. It shows that
 * view model in a modal property dialog queued on the UI dispatcher. The inherited Dialog property
 * holds the dialog until its Closed handler unhooks itself and sets the property to null.
 */
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CommonUI.ViewModels
{
    public class HDMIOutputVM : ChannelVM
    {
        #region Fields

        private System.Windows.Input.ICommand _hdmiPropertiesCommand;

        #endregion // Fields

        #region Constructors

        public HDMIOutputVM() : base()
        {
            Model = new HDMIOutputModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        #region Business Logic

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        /// <summary>
        /// Clears the reference once the dialog closes; if Dialog is already null, the call returns
        /// without doing anything.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        public decimal LevelOutMeterLevel
        {
            get { return (Model as HDMIOutputModel).LevelOutMeterLevel; }
        }

        /// <summary>
        /// Only a stand-alone channel offers device properties; any other channel type gives false.
        /// </summary>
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

        private void ExecuteDevicePropsCommand()
        {
            // The device model is built from the parent device's properties, with null as its
            // second argument and the Normal use context.
            PLinkVM vm = new PLinkVM(new BasePlinkDeviceModel((Model as HDMIOutputModel).GetParentPLinkDeviceProps(), null, Enumerations.EUseContext.Normal));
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
            // BeginInvoke lets the command return before the modal dialog opens; Dialog is read
            // when the queued action runs.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => Dialog.ShowDialog()));
        }

        #endregion // ICommands
    }
}
