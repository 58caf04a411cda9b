/*
 * Backs the tools page: it relays the tools model's property changes and lazily creates the wiring
 * report, naming and conference controller updater view models. It reports which tools the current
 * device supports, starts the dialer, template editor and an external controller program as
 * separate processes, and opens the checklist and file audit as modeless windows owned by the main
 * window. Each of those windows exists at most once, because its command is disabled while the
 * field holding it is set, and the field is cleared when the window closes. When the model reports
 * Closed, any open tool window is closed as well.
 */
using Common;
using BusinessModels;
using DmsProtocol_V1;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using ViewModelSupport;
using System;
using System.Windows;
using System.Windows.Input;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class ToolsVM : ViewModelBase, IViewProvider, INavigator
    {
        private int _selectedTabIndex;
        private WiringReportVM _wiringReportVM;
        private NamingVM _namingVM;
        private ConferenceControllerUpdaterVM _ConferenceControllerUpdaterVM;

        public ToolsVM(IUIProvider baseUIProvider)
            : base()
        {
            Model = new ToolsModel(baseUIProvider);
            Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Relays every model change under its own name. On Closed, it also closes any open
        /// checklist or audit window; their Closed handlers then reset the fields, which enables
        /// the commands again.
        /// </summary>
        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
            if (e.PropertyName == "Closed")
            {
                if (_fileAuditDialog != null)
                {
                    _fileAuditDialog.Close();
                }

                if (checklistDlg != null)
                {
                    checklistDlg.Close();
                }
            }
        }

        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                _selectedTabIndex = value;
                RaisePropertyChanged("SelectedTabIndex");
            }
        }

        protected ToolsModel Model { get; }

        /// <summary>
        /// Created on the first read once the business manager has a KrnlManager; until then this
        /// returns null. Once created, the instance is kept and reused.
        /// </summary>
        public WiringReportVM WiringReportVM
        {
            get
            {
                if (_wiringReportVM == null && BusinessManager.Manager.KrnlManager != null)
                {
                    _wiringReportVM = new WiringReportVM();
                }
                return _wiringReportVM;
            }
        }

        public NamingVM NamingVM
        {
            get
            {
                if (_namingVM == null && BusinessManager.Manager.KrnlManager != null)
                {
                    _namingVM = new NamingVM();
                }
                return _namingVM;
            }
        }

        /// <summary>
        /// Unlike the two getters above, this one does not wait for a KrnlManager.
        /// </summary>
        public ConferenceControllerUpdaterVM ConferenceControllerUpdaterVM
        {
            get
            {
                if (_ConferenceControllerUpdaterVM == null)
                {
                    _ConferenceControllerUpdaterVM = new ConferenceControllerUpdaterVM();
                }
                return _ConferenceControllerUpdaterVM;
            }
        }


        /// <summary>
        /// Checklist, audit and wiring report are unavailable when no KrnlManager exists or the
        /// current device is a ConferenceController or an OtControlSurface; the naming tool only
        /// excludes OtControlSurface.
        /// </summary>
        public bool IsChecklistAvailable
        {
            get
            {
                return (BusinessManager.Manager.KrnlManager != null)
                        && (BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.ConferenceController)
                        && (BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.OtControlSurface);
            }
        }

        public bool IsAuditAvailable
        {
            get
            {
                return (BusinessManager.Manager.KrnlManager != null)
                        && (BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.ConferenceController)
                        && (BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.OtControlSurface);
            }
        }

        public bool IsNamingToolAvailable
        {
            get
            {
                return (BusinessManager.Manager.KrnlManager != null)
                        && (BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.OtControlSurface);
            }
        }

        public bool IsWiringReportAvailable
        {
            get
            {
                return (BusinessManager.Manager.KrnlManager != null)
                        && (BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.ConferenceController)
                        && (BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.OtControlSurface);
            }
        }

        /// <summary>
        /// The availability flags read global state that raises no change event here, so entering
        /// the view raises them again and bindings re-evaluate them against the current device.
        /// </summary>
        public void EnterView()
        {
            RaisePropertyChanged("IsChecklistAvailable");
            RaisePropertyChanged("IsAuditAvailable");
            RaisePropertyChanged("IsNamingToolAvailable");
            RaisePropertyChanged("IsWiringReportAvailable");
        }

        public void ExitView()
        {
        }

        /// <summary>
        /// Handles no navigation and returns false for every view type.
        /// </summary>
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            return false;
        }

        #region IDisposable Members
        /// <summary>
        /// Detaches from the model before disposing it; base disposal runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Dialer application launcher commands
        private RelayCommand dialerCommand;
        public ICommand DialerCommand
        {
            get
            {
                if (dialerCommand == null)
                {
                    dialerCommand = new RelayCommand(param => this.ExecuteDialerCommand());
                }
                return dialerCommand;
            }
        }

        /// <summary>
        /// Starts the dialer from the application's base directory rather than the working
        /// directory, passing the active theme and language so it matches this UI. The started
        /// process is not tracked.
        /// </summary>
        private void ExecuteDialerCommand()
        {
            string parameter = "/THEME " + CommonUI.Properties.Settings.Default.ActiveTheme
                                + " /LANGUAGE " + CommonUI.Properties.Settings.Default.ActiveLanguage;

            ProcessStartInfo processStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.Constants.Dialer_EXE), parameter);
            processStartInfo.UseShellExecute = true;
            Process.Start(processStartInfo);
        }
        #endregion

        #region File CheckList

        private RelayCommand _checkListCommand;
        /// <summary>
        /// Set only while the checklist window is open; it gates the command and is cleared by
        /// CheckListWindow_Closed.
        /// </summary>
        private ChecklistDlg checklistDlg = null;

        public ICommand FileCheckListCommand
        {
            get
            {
                if (_checkListCommand == null)
                {
                    _checkListCommand = new RelayCommand(
                        param => this.ExecuteCheckListCommand(param),
                        (parm) => { return this.CanExecuteCheckListCommand(parm); }
                        );
                }
                return _checkListCommand;
            }
        }

        private bool CanExecuteCheckListCommand(object param)
        {
            return (checklistDlg == null);
        }

        private void ExecuteCheckListCommand(object param)
        {
            // Gives the model a factory rather than a window, so the window is created through
            // GetCheckListWindow, which returns the open window instead of making a second one.
            Model.RecordDialogChange(() => { return GetCheckListWindow(); }, true);
        }

        private Window GetCheckListWindow()
        {
            if (checklistDlg == null)
            {
                checklistDlg = new ChecklistDlg()
                {
                    Owner = System.Windows.Application.Current.MainWindow,
                    DataContext = Model.CheckListVM
                };

                checklistDlg.Closed += CheckListWindow_Closed;
            }
            return checklistDlg;
        }

        private void CheckListWindow_Closed(object sender, EventArgs e)
        {
            checklistDlg = null;
        }
        #endregion

        #region File Audit

        private RelayCommand _fileAuditCommand;
        private FileAuditDialog _fileAuditDialog = null;
        public ICommand FileAuditCommand
        {
            get
            {
                if (_fileAuditCommand == null)
                {
                    _fileAuditCommand = new RelayCommand(
                        param => this.ExecuteFileAuditCommand(),
                        (parm) => { return this.CanExecuteFileAuditCommand(); }
                        );
                }
                return _fileAuditCommand;
            }
        }

        private bool CanExecuteFileAuditCommand()
        {
            return (_fileAuditDialog == null);
        }

        /// <summary>
        /// Builds the audit window once, owned by the main window, tells FileAuditVM about its view
        /// and turns pure audit mode off. Show is modeless, so the method returns immediately.
        /// CanExecute prevents a second window while this one is open.
        /// </summary>
        private void ExecuteFileAuditCommand()
        {
            
            if (_fileAuditDialog == null)
            {
                _fileAuditDialog = new FileAuditDialog()
                {
                    Owner = System.Windows.Application.Current.MainWindow,
                    DataContext = Model.FileAuditVM
                };

                Model.FileAuditVM.SetView(_fileAuditDialog);
                Model.FileAuditVM.SetPureAuditMode(false);
                _fileAuditDialog.Closed += FileAuditWindow_Closed;
            }
            _fileAuditDialog.Show();
           
        }

        /// <summary>
        /// The audit view model handles the closing window first; the field is then cleared so the
        /// command becomes available again.
        /// </summary>
        private void FileAuditWindow_Closed(object sender, EventArgs e)
        {
            Model.FileAuditVM.CloseAuditDialog(sender);
            _fileAuditDialog = null;
        }

        #endregion

        #region Template Editor

        private RelayCommand _TemplateEditorCommand;

        public ICommand TemplateEditorCommand
        {
            get
            {
                if (_TemplateEditorCommand == null)
                {
                    _TemplateEditorCommand = new RelayCommand(param => this.ExecuteTemplateEditorCommand());
                }
                return _TemplateEditorCommand;
            }
        }

        private void ExecuteTemplateEditorCommand()
        {
            string parameter = "/THEME " + CommonUI.Properties.Settings.Default.ActiveTheme
                                + " /LANGUAGE " + CommonUI.Properties.Settings.Default.ActiveLanguage;

            // Like the dialer, the executable is resolved against the application's base directory
            // (it is built beside the shell), not the working directory.
            ProcessStartInfo processStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.Constants.TemplateEditor_EXE), parameter);
            processStartInfo.UseShellExecute = true;
            Process.Start(processStartInfo);
        }
        #endregion

        #region Dante Controller Command

        private RelayCommand _DanteControllerCommand;

        public ICommand DanteControllerCommand
        {
            get
            {
                if (this._DanteControllerCommand == null)
                {
                    this._DanteControllerCommand = new RelayCommand(param => this.ExecuteDanteControllerCommand());
                }
                return this._DanteControllerCommand;
            }
        }

        /// <summary>
        /// Checks only a fixed absolute install path. If the executable is missing, the user sees
        /// an information box instead of Process.Start being attempted; no arguments are passed.
        /// </summary>
        private void ExecuteDanteControllerCommand()
        {
            string danteControllerPath = Path.Combine("C:\\Program Files\\Audinate\\Dante Controller\\", Common.Constants.DanteController_EXE);

            if (File.Exists(danteControllerPath))
            {
                    string parameter = "";
                    ProcessStartInfo processStartInfo = new ProcessStartInfo(danteControllerPath, parameter);
                    processStartInfo.UseShellExecute = true;
                    Process.Start(processStartInfo);
            }
            else
            {
                C1MessageBox.Show(Resources.DanteControllerNotInstalled, Resources.Information, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
        #endregion
    }
}
