/*
 * Backs the Kanab home view with a smaller command set than HomeVM: new project, open project,
 * connect, and connect to a chosen device, each routed to MainVM. New and open first require
 * MainVM.CloseProject(true, true) to succeed, and the open dialog uses a fixed filter starting in
 * the last saved project folder. Connect links directly when exactly one discovered device is
 * available and otherwise shows a selection dialog whose data context is this object. EnterView
 * only asks WPF to requery command states, and ExitView does nothing.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.IO;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using CommonUI.ViewModels;
using ViewModelSupport;
using Common;
using Aurora.Views;
using CommonUI;

namespace Aurora.ViewModels
{
    /// <summary>
    ///  View Model for the Home View
    /// </summary>
    public class KanabHomeVM : ViewModelBase, IViewProvider
    {
        #region Constructor

        /// <summary>
        ///  Constructor
        /// </summary>
        public KanabHomeVM(MainVM mainVM)
        {
            MainVM = mainVM;
        }

        #endregion

        #region Command Properties
        /// <summary>
        /// Command enabled for New File
        /// </summary>
        public ICommand NewFileCommand
        {
            // Cached on first read. Unlike HomeVM's new command it has no CanExecute predicate and
            // always creates a Kanab project.
            get { return newFileCommand ?? (newFileCommand = new RelayCommand((param) => ExecuteNewFile(param))); }
        }
        private void ExecuteNewFile(object param)
        {
            if (MainVM.CloseProject(true, true))
            {
                // The file-name view model is built for MainVM.HomeVM, not for this object, and no
                // name dialog is shown; its FileName goes straight to CreateNewProject.
                NewDocFileVM fileNameVM = new NewDocFileVM(MainVM.HomeVM);
                MainVM.CreateNewProject(EProduct.Kanab, fileNameVM.FileName);
            }
        }

        public ICommand OpenFileCommand
        {
            get { return openFileCommand ?? (openFileCommand = new RelayCommand((param) => ExecuteOpenFileCommand())); }
        }
        private void ExecuteOpenFileCommand()
        {
            if (MainVM.CloseProject(true, true))
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Settings.Default.LastProjectPath;
                openFileDialog.Filter = Constants.AuroraFileFilters;
                if (openFileDialog.ShowDialog() == true)
                {

                    // The project opens first, then its folder is saved for the next dialog. No
                    // recent-file entry is written here, unlike in HomeVM.OpenFile.
                    MainVM.OpenProject(openFileDialog.FileName);
                    Settings.Default.LastProjectPath = Path.GetDirectoryName(openFileDialog.FileName);

                }
            }
        }

        public ICommand ConnectCommand
        {
            get { return connectCommand ?? (connectCommand = new RelayCommand((param) => ExecuteConnectCommand(param), (param) => CanExecuteConnectCommand())); }
        }
        private bool CanExecuteConnectCommand()
        {
            // FoundDevices is enumerated again on each call, so the count follows the live device
            // list.
            return FoundDevices.Count(d => d.IsAvailable) > 0;
        }
        private void ExecuteConnectCommand(object param)
        {
            // if one device, connect; if more than one ask
            if (FoundDevices.Count(d => d.IsAvailable) == 1)
            {
                // Reached only when exactly one device is available. Two or more open the
                // selection dialog, and none does nothing.
                MainVM.ConnectToDevice(FoundDevices.First(d => d.IsAvailable), false);
            }
            else if (FoundDevices.Count(d => d.IsAvailable) > 1)
            {   
                SelectDeviceDiag diag = new SelectDeviceDiag() { Owner = param as Window, DataContext = this };
                diag.ShowDialog();
            }
        }
        public ICommand ConnectToDeviceCommand
        {
            // Not cached: each read builds a new RelayCommand with no CanExecute check.
            get { return new RelayCommand((param) => ExecuteConnectToDevice(param)); }
        }
        private void ExecuteConnectToDevice(object param)
        {
            // get the device
            Tuple<object,object> tup = param as Tuple<object,object>;
            // The parameter must be a Tuple of the device and the dialog window; anything else is
            // ignored.
            if (tup != null)
            {
                VTableDeviceVM device = tup.Item1 as VTableDeviceVM;
                Window diagWindow = tup.Item2 as Window;
                if(device != null)
                {
                    // The dialog closes only on EErrorCode.NoError and otherwise stays open for
                    // another choice.
                    if (MainVM.ConnectToDevice(device, false) == EErrorCode.NoError)
                        {
                            // close the device selection dialog
                            if (diagWindow != null)
                            {
                                diagWindow.Close();
                            }
                        }
                }
            }
        }
        #endregion

        #region Properties

        
        public IEnumerable<VTableDeviceVM> FoundDevices
        {
            // Read through MainVM on each access, so no device snapshot is kept here.
            get { return MainVM.ConnectionVM.FoundDeviceList.AllDevices; }
        }
        
        public MainVM MainVM { get; }

        #endregion
        // recv command to exit the device mgr page
        public void ExitView()
        {

        }

        // recv command to enter the device mgr page
        public void EnterView()
        {
            // issue invalidate command, if necessary, remain there for 2 seconds
            // this in necessary because the BL may be issuing callbacks (2f updates) at the time the view gets the command to enter
            CommandManager.InvalidateRequerySuggested();
        }

        #region Members
        // command fields
        private ICommand newFileCommand;
        private ICommand openFileCommand;
        private ICommand connectCommand;
        #endregion
    }
}
