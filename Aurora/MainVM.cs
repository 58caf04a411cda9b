/*
 * Acts as the application's top-level view model. It builds the main model, the progress manager
 * and the connection and file-management view models, and it turns their events into change
 * notifications for the flags the window binds to. It exposes lazily built commands that open
 * dialogs, save, close or disconnect. It also runs the project life cycle (create, open, save,
 * close) and the device connection, attaching connection handlers for each connect attempt and
 * removing them on failure or loss. Construction order matters: the parameterless constructor runs
 * before UIProvider is assigned, and Dispose removes every subscription both constructors add.
 */
using C1Logger;
using CommonUI;
using CommonUI.Collections;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ViewModelSupport;

namespace Aurora
{
    /// <summary>
    /// Serves as the view provider by forwarding EnterView and ExitView to HomeVM, and as the
    /// navigator through NavigateTo, which reports whether a view type was handled here.
    /// </summary>
    public class MainVM : ViewModelSupport.ViewModelBase, CommonUI.Interfaces.IViewProvider, CommonUI.Interfaces.INavigator
    {
        #region -- Definitions --
        /// <summary>
        /// Created on first read of KanabHomeVM, then reused; the same lazy pattern backs homeVM
        /// and historyManager.
        /// </summary>
        Aurora.ViewModels.KanabHomeVM kanabHomeVM;
        Aurora.ViewModels.HomeVM homeVM;
        Aurora.ViewModels.HistoryManagerVM historyManager;
        /// <summary>
        /// Holds the kernel manager captured when a project is created and is cleared on close. It
        /// is non-null only between those two project events, and it is the object whose SetValue,
        /// SetValueObject and DevicesChanged events are attached.
        /// </summary>
        BusinessModels.KernelManager _KernelManager;
        /// <summary>
        /// Non-null only while the audit window exists. CanExecuteFileAuditCommand reads it, so a
        /// second audit window cannot be opened while this one is alive.
        /// </summary>
        CommonUI.Views.FileAuditDialog _fileAuditDialog;
        /// <summary>
        /// Non-null only while the checklist window exists. CanExecuteCheckListCommand uses it, and
        /// CheckListWindow_Closed resets it.
        /// </summary>
        private CommonUI.Views.ChecklistDlg checklistDlg = null;
        /// <summary>
        /// Each command field stays null until its property is first read, and the same instance is
        /// returned afterwards, so every binding shares one command and one CanExecute source.
        /// </summary>
        System.Windows.Input.ICommand _checkListCommand;
        System.Windows.Input.ICommand _fileAuditCommand;
        System.Windows.Input.ICommand openLogCommand;
        System.Windows.Input.ICommand helpCommand;
        System.Windows.Input.ICommand _QuickTipsCommand;
        System.Windows.Input.ICommand aboutCommand;
        System.Windows.Input.ICommand windowLoadedCommand;
        System.Windows.Input.ICommand disconnectCommand;
        System.Windows.Input.ICommand usageCommand;
        System.Windows.Input.ICommand saveProjectCommand;
        System.Windows.Input.ICommand saveAsProjectCommand;
        System.Windows.Input.ICommand closeProjectCommand;
        System.Windows.Input.ICommand showDevicesCommand;
        System.Windows.Input.ICommand _SignalGeneratorCommand;
        System.Windows.Input.ICommand namingCommand;
        System.Windows.Input.ICommand dialog20UpdaterCommand;
        System.Windows.Input.ICommand dialerCommand;
        ToolsVM toolsVM;

        /// <summary>
        /// Describes the quick-bar banner for the disconnect button at position 0. It is typed as
        /// object and reaches the view only through DisConnectTag.
        /// </summary>
        private object disConnectTag = new CommonUI.Helpers.PopupInfo
        {
            PopupPlacement = System.Windows.Controls.Primitives.PlacementMode.Bottom,
            Index = 0,
            BannerText = CommonUI.Properties.Resources.DisConnectTag,
            Title = CommonUI.Properties.Resources.Disconnect,
            ParrentItem = ParrentItem.QuickBar
        };
        /// <summary>
        /// Describes the quick-bar banner at position 1, for undo and redo, and is exposed through
        /// QuickBarUndoRedoTag.
        /// </summary>
        private object quickBarUndoRedoTag = new CommonUI.Helpers.PopupInfo
        {
            PopupPlacement = System.Windows.Controls.Primitives.PlacementMode.Bottom,
            Index = 1,
            BannerText = CommonUI.Properties.Resources.QuickBarUndoRedoTag,
            Title = CommonUI.Properties.Resources.UndoRedo,
            ParrentItem = ParrentItem.QuickBar
        };
        #endregion


        #region -- Constructor(s) --
        /// <summary>
        /// The public constructor reaches this one through this(), so every object built here
        /// exists before UIProvider and AppSettingsVM are assigned.
        /// </summary>
        internal MainVM()
        {
            #region -- Models Initialization --
            MainModel = new Aurora.Models.MainModel();
            // MainModel_PropertyChanged translates model property names into the names this view
            // model exposes.
            MainModel.PropertyChanged += MainModel_PropertyChanged;

            ProgressManager = new Aurora.Helpers.ProgressManager();
            // A cancel request from the progress dialog is forwarded to
            // ConnectionVM.CancelOperation by ProgressDialogManager_CancelEvent.
            ProgressManager.CancelEvent += this.ProgressDialogManager_CancelEvent;
            #endregion

            #region -- ViewModels Initialization --
            ConnectionVM = new Aurora.ViewModels.ConnectionVM(this);
            // Every ConnectionModel property change is re-raised on this view model under the same
            // name, together with IsProjectOpen and IsConnected.
            ConnectionVM.ConnectionModel.PropertyChanged += this.ConnectionModel_PropertyChanged;
            ConnectionVM.ConnectionModel.LiveValuesReceivedChanged += ConnectionModel_LiveValuesReceivedChanged;

            // Reading HomeVM here constructs the home view model, which therefore exists before
            // UIProvider and AppSettingsVM are set.
            FileManagementVM = new ViewModels.FileManagementVM(this.HomeVM);

            // Business-layer progress reports can arrive off the UI thread;
            // ConnectionModel_Progress moves them onto the dispatcher.
            BusinessLogicManager.BLManager.DevOpsProgressEvent += ConnectionModel_Progress;

            // These calls register callbacks under IsProjectOpen that raise notifications for
            // properties computed from an open project, so that raising IsProjectOpen also
            // refreshes them.
            ViewModelSupport.Extensions.Register(this, nameof(IsProjectOpen), () => base.RaisePropertyChanged(nameof(IsChannelNamingApplicable)));
            ViewModelSupport.Extensions.Register(this, nameof(IsProjectOpen), () => base.RaisePropertyChanged(nameof(IsStackSignalGeneratorsAvailable)));
            ViewModelSupport.Extensions.Register(this, nameof(IsProjectOpen), () => base.RaisePropertyChanged(nameof(SignalGeneratorOnCount)));
            ViewModelSupport.Extensions.Register(this, nameof(IsProjectOpen), () => base.RaisePropertyChanged(nameof(AreSignalGeneratorsOn)));
            // IsUsbConnection comes from ConnectionVM, so its notification is registered under
            // IsConnected.
            ViewModelSupport.Extensions.Register(this, nameof(IsConnected), () => base.RaisePropertyChanged(nameof(IsUsbConnection)));
            #endregion
        }


        /// <summary>
        /// Runs the parameterless constructor first. It then stores the UI provider, which ToolsVM,
        /// the audit and checklist view models and the provider-loading code rely on.
        /// </summary>
        public MainVM(CommonUI.Interfaces.IUIProvider baseUIProvider)
            : this()
        {
            UIProvider = baseUIProvider;
            // AppSettingsVM receives this instance, so it is created only after UIProvider has
            // been stored.
            AppSettingsVM = new Aurora.ViewModels.AppSettingsVM(this);
            AppSettingsVM.GeneralAppSettingsVM.HistoryRecordingToggledEvent += GeneralSettingsVM_HistoryRecordingToggledEvent;
            // Calls the handler once by hand so the history manager starts in the state that
            // matches the current EnableHistory setting; the null event argument is never read.
            GeneralSettingsVM_HistoryRecordingToggledEvent(AppSettingsVM.GeneralAppSettingsVM, null);

            // Project create and close notifications from the business manager drive the
            // kernel-manager hookup in UIProvider_ProjectChangedEvent.
            BusinessModels.BusinessManager.Manager.ProjectChangedEvent += this.UIProvider_ProjectChangedEvent;

            // The device-dialog flag also depends on the open project, so it is tied to
            // IsProjectOpen here in addition to the registrations in the other constructor.
            ViewModelSupport.Extensions.Register(this, nameof(IsProjectOpen), () => base.RaisePropertyChanged(nameof(IsDeviceDialogAvailable)));
        }

        #endregion


        #region -- Public Properties --
        /// <summary>
        /// Enabled only while no checklist window exists. Execution hands MainModel a factory for
        /// the window instead of the window itself.
        /// </summary>
        public ICommand FileCheckListCommand
        {
            get
            {
                return _checkListCommand ?? (_checkListCommand = new RelayCommand(
                    (object param) =>
                    {
                        ExecuteCheckListCommand(param);
                    },
                    (object param) =>
                    {
                        return CanExecuteCheckListCommand(param);
                    }));
            }
        }

        bool CanExecuteCheckListCommand(object param)
        {
            return checklistDlg == null;
        }

        void ExecuteCheckListCommand(object param)
        {
            // Passes the method group GetCheckListWindow, so MainModel decides when the window is
            // obtained.
            MainModel.RecordDialogChange(GetCheckListWindow, true);
        }

        /// <summary>
        /// Returns the existing checklist window, or builds one owned by the main window. Its
        /// DataContext is CheckListVM, which stays null unless a Cp4D project was created through
        /// LoadCheckListIfApplicable.
        /// </summary>
        Window GetCheckListWindow()
        {
            if (checklistDlg == null)
            {
                checklistDlg = new CommonUI.Views.ChecklistDlg { Owner = Application.Current.MainWindow, DataContext=CheckListVM };
                checklistDlg.Closed += CheckListWindow_Closed;
            }
            return checklistDlg;
        }

        /// <summary>
        /// Clearing the field re-enables FileCheckListCommand and makes the next request build a
        /// fresh window.
        /// </summary>
        void CheckListWindow_Closed(object sender, EventArgs e)
        {
            this.checklistDlg = null;
        }

        /// <summary>
        /// Enabled only while _fileAuditDialog is null, so only one audit window can exist at a
        /// time.
        /// </summary>
        public System.Windows.Input.ICommand FileAuditCommand
        {
            get
            {
                if (_fileAuditCommand == null)
                {
                    _fileAuditCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteFileAuditCommand();
                        },
                        (object param) =>
                        {
                            return CanExecuteFileAuditCommand();
                        });
                }
                return _fileAuditCommand;
            }
        }

        bool CanExecuteFileAuditCommand()
        {
            return this._fileAuditDialog == null;
        }

        /// <summary>
        /// FileAuditVM is created once and kept across openings until ResetAuditAndCheckList
        /// disposes it. A window is built only when none exists, and the view model gets its view
        /// and audit mode before the non-modal Show.
        /// </summary>
        void ExecuteFileAuditCommand()
        {
            if (FileAuditVM == null)
            {
                FileAuditVM = new FileAuditVM(this.UIProvider);
            }

            if (_fileAuditDialog == null)
            {
                _fileAuditDialog = new CommonUI.Views.FileAuditDialog { Owner = Application.Current.MainWindow, DataContext = FileAuditVM };
                // The view is handed to the view model before the mode is set, and both happen
                // before the window is shown.
                FileAuditVM.SetView(_fileAuditDialog);
                FileAuditVM.SetPureAuditMode(false);
                _fileAuditDialog.Closed += FileAuditWindow_Closed;
            }
            this._fileAuditDialog.Show();
        }

        /// <summary>
        /// Lets the view model react to the closing window first, then clears the field, which
        /// re-enables FileAuditCommand.
        /// </summary>
        void FileAuditWindow_Closed(object sender, EventArgs e)
        {
            FileAuditVM.CloseAuditDialog(sender);
            this._fileAuditDialog = null;
        }

        public System.Windows.Input.ICommand OpenLogCommand
        {
            get
            {
                if (openLogCommand == null)
                {
                    // Built without a can-execute delegate, like the help, quick-tips, about,
                    // window-loaded, show-devices, signal-generator, naming, updater and dialer
                    // commands.
                    openLogCommand = new ViewModelSupport.RelayCommand(
                        (param) =>
                        {
                            this.ExecuteOpenLogCommand();
                        });
                }
                return openLogCommand;
            }
        }

        public System.Windows.Input.ICommand HelpCommand
        {
            get
            {
                if (helpCommand == null)
                {
                    helpCommand = new ViewModelSupport.RelayCommand(
                        (param) =>
                        {
                            this.ExecuteHelpCommand();
                        });
                }
                return helpCommand;
            }
        }

        public System.Windows.Input.ICommand QuickTipsCommand
        {
            get
            {
                if (_QuickTipsCommand == null)
                {
                    _QuickTipsCommand = new ViewModelSupport.RelayCommand(
                        (param) =>
                        {
                            this.ExecuteQuickTipsCommand();
                        });
                }
                return _QuickTipsCommand;
            }
        }

        public System.Windows.Input.ICommand AboutCommand
        {
            get
            {
                if (aboutCommand == null)
                {
                    aboutCommand = new ViewModelSupport.RelayCommand(
                        (param) =>
                        {
                            this.ExecuteAboutDialog(param);
                        });
                }
                return aboutCommand;
            }
        }

        public System.Windows.Input.ICommand WindowLoadedCommand
        {
            get
            {
                if (windowLoadedCommand == null)
                {
                    windowLoadedCommand = new ViewModelSupport.RelayCommand(
                        (param) =>
                        {
                            this.ExecuteWindowLoadedCommand();
                        });
                }
                return windowLoadedCommand;
            }
        }

        public System.Windows.Input.ICommand DisconnectCommand
        {
            get
            {
                if (disconnectCommand == null)
                {
                    disconnectCommand = new ViewModelSupport.RelayCommand(
                        (param) =>
                        {
                            this.ExecuteDisconnectCommand();
                        },
                        (param) =>
                        {
                            return this.CanExecuteDisconnectCommand();
                        });
                }
                return disconnectCommand;
            }
        }

        public System.Windows.Input.ICommand UsageCommand
        {
            get
            {
                if (usageCommand == null)
                {
                    usageCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteUsageCommand();
                        },
                        (param) =>
                        {
                            return this.CanExecuteUsageCommand();
                        });
                }
                return usageCommand;
            }
        }

        /// <summary>
        /// Opens the allocation statistics dialog modally over the top-most window and passes the
        /// current kernel manager, which is null when no project has been created.
        /// </summary>
        void ExecuteUsageCommand()
        {
            var usageInfoDlg = new CommonUI.Controls.UsageInfoDlg(this._KernelManager);
            var uiInfoDlgWIndow = usageInfoDlg as System.Windows.Window;
            uiInfoDlgWIndow.Title = "Resource Allocation Statistics";
            uiInfoDlgWIndow.Owner = UIServices.GetTopeMostWindow();
            uiInfoDlgWIndow.ShowDialog();
        }

        bool CanExecuteUsageCommand()
        {
            return false;
        }

        /// <summary>
        /// Exposed as object so the view binds the popup info without this view model naming its
        /// type.
        /// </summary>
        public object DisConnectTag { get { return disConnectTag; } }

        public object QuickBarUndoRedoTag { get { return quickBarUndoRedoTag; } }

        public System.Windows.Input.ICommand SaveProjectCommand
        {
            get
            {
                if (saveProjectCommand == null)
                {
                    saveProjectCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteSaveProject();
                        },
                        param =>
                        {
                            return CanExecuteSaveProject();
                        });
                }
                return saveProjectCommand;
            }
        }

        /// <summary>
        /// Save, Save As and Close all use this guard, so all three are enabled exactly while a
        /// project is loaded.
        /// </summary>
        bool CanExecuteSaveProject() => IsProjectOpen;

        /// <summary>
        /// A project not yet on disk gets a save dialog seeded with the last folder, the product's
        /// filter and the current name. Cancelling writes nothing. A project already on disk is
        /// saved to its FullFilePath without a prompt, and LastProjectPath is not updated in that
        /// case.
        /// </summary>
        void ExecuteSaveProject()
        {
            if (!MainModel.IsActiveProjectOnDisk)
            {
                var saveDlg = new Microsoft.Win32.SaveFileDialog()
                {
                    InitialDirectory = CommonUI.Properties.Settings.Default.LastProjectPath,
                    Filter = this.GetActiveProductFileFilter(),
                    FileName = MainModel.ProjectModel.FileName
                };

                var result = saveDlg.ShowDialog();
                // ShowDialog returns a nullable bool, and only true counts as confirmation; false
                // and null both skip the save.
                if (result == true)
                {
                    // Any code other than NoError shows the not-saved message and skips recording
                    // the file.
                    if (MainModel.SaveProject(saveDlg.FileName) != Common.EErrorCode.NoError)
                    {
                        C1MessageBox.Show(CommonUI.Properties.Resources.FileNotSavedToDiskEllipsis, CommonUI.Properties.Resources.Error);
                    }
                    else
                    {
                        // Records the file entry and remembers its folder. For example, saving to
                        // Projects\Room1 with a file name inside that folder stores Projects\Room1
                        // as LastProjectPath for the next dialog.
                        FileManagementVM.PersistFileEntry(saveDlg.FileName);
                        CommonUI.Properties.Settings.Default.LastProjectPath = System.IO.Path.GetDirectoryName(saveDlg.FileName);
                    }
                }
            }
            else
            {
                if (MainModel.SaveProject(MainModel.ProjectModel.FullFilePath) != Common.EErrorCode.NoError)
                {
                    C1MessageBox.Show(CommonUI.Properties.Resources.FileNotSavedToDiskEllipsis, CommonUI.Properties.Resources.Error);
                }
                else
                {
                    FileManagementVM.PersistFileEntry(MainModel.ProjectModel.FullFilePath);
                }
            }
            //case those were in unsaved state but connected online.
            base.RaisePropertyChanged(nameof(IsProjectOpen));
        }

        /// <summary>
        /// Shares CanExecuteSaveProject with SaveProjectCommand, so Save As is likewise available
        /// only with an open project.
        /// </summary>
        public System.Windows.Input.ICommand SaveAsProjectCommand
        {
            get
            {
                if (saveAsProjectCommand == null)
                {
                    saveAsProjectCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteSaveAsProject();
                        },
                        param =>
                        {
                            return CanExecuteSaveProject();
                        });
                }
                return saveAsProjectCommand;
            }
        }

        /// <summary>
        /// Always prompts. The suggested name is the existing file name without its extension when
        /// the project is on disk; otherwise the box starts empty. The save goes through
        /// MainModel.SaveAsProject, not SaveProject.
        /// </summary>
        void ExecuteSaveAsProject()
        {
            {
                var saveDlg = new Microsoft.Win32.SaveFileDialog()
                {
                    InitialDirectory = CommonUI.Properties.Settings.Default.LastProjectPath,
                    Filter = this.GetActiveProductFileFilter(),
                    FileName = MainModel.IsActiveProjectOnDisk ? System.IO.Path.GetFileNameWithoutExtension(MainModel.ProjectModel.FileName) : string.Empty
                };

                var result = saveDlg.ShowDialog();
                if (result == true)
                {
                    // On failure nothing is recorded and LastProjectPath keeps its earlier value.
                    if (MainModel.SaveAsProject(saveDlg.FileName) != Common.EErrorCode.NoError)
                    {
                        C1MessageBox.Show(CommonUI.Properties.Resources.FileNotSavedToDiskEllipsis, CommonUI.Properties.Resources.Error);
                    }
                    else
                    {
                        FileManagementVM.PersistFileEntry(saveDlg.FileName);
                        CommonUI.Properties.Settings.Default.LastProjectPath = System.IO.Path.GetDirectoryName(saveDlg.FileName);
                    }
                }
                //case those were in unsaved state but connected online.
                base.RaisePropertyChanged(nameof(IsProjectOpen));
            }
        }

        /// <summary>
        /// Uses the same open-project guard as saving.
        /// </summary>
        public System.Windows.Input.ICommand CloseProjectCommand
        {
            get
            {
                if (closeProjectCommand == null)
                {
                    closeProjectCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteCloseProject();
                        },
                        param => 
                        {
                            return this.CanExecuteSaveProject();
                        });
                }
                return closeProjectCommand;
            }
        }

        /// <summary>
        /// Calls CloseProject with its defaults, so a dirty project is offered Yes, No and Cancel.
        /// </summary>
        void ExecuteCloseProject()
        {
            CloseProject();
        }

        public System.Windows.Input.ICommand ShowDevicesCommand
        {
            get
            {
                if (showDevicesCommand == null)
                {
                    showDevicesCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteShowDevicesCommand();
                        });
                }
                return showDevicesCommand;
            }
        }

        /// <summary>
        /// UIProvider builds the devices dialog; MainModel receives only the factory.
        /// </summary>
        void ExecuteShowDevicesCommand()
        {
            MainModel.RecordDialogChange(() => { return UIProvider.GetDevicesDialog(); }, true);
        }

        public System.Windows.Input.ICommand SignalGeneratorCommand
        {
            get
            {
                if (_SignalGeneratorCommand == null)
                {
                    _SignalGeneratorCommand = new ViewModelSupport.RelayCommand(
                        param => { this.Execute_SignalGeneratorCommand(); });
                }
                return _SignalGeneratorCommand;
            }
        }

        /// <summary>
        /// Each run builds a fresh view model and shows the dialog modally. After it closes, the
        /// DataContext is disposed when it implements IDisposable.
        /// </summary>
        void Execute_SignalGeneratorCommand()
        {
            var viewModel = new CommonUI.ViewModels.StackSignalGeneratorsDlgVM();
            var dlg = new CommonUI.Views.StackSignalGeneratorsDlg { DataContext = viewModel, Owner = System.Windows.Application.Current.MainWindow };
            dlg.ShowDialog();
            var disposeTarget = dlg.DataContext as IDisposable;
            if (disposeTarget != null)
                disposeTarget.Dispose();
        }

        public System.Windows.Input.ICommand NamingCommand
        {
            get
            {
                if (namingCommand == null)
                {
                    namingCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteNamingCommand();
                        });
                }
                return namingCommand;
            }
        }

        void ExecuteNamingCommand()
        {
            MainModel.RecordDialogChange(() => { return GetNamingDialogInstance(); }, true);
        }

        /// <summary>
        /// Builds a new naming view model on every request and calls Init before assigning it, so
        /// the dialog binds to a view model that is already initialised.
        /// </summary>
        private Window GetNamingDialogInstance()
        {
            var dlg = new CommonUI.Views.NamingDlg() { Owner = System.Windows.Application.Current.MainWindow };
            var vm = new NamingVM();
            vm.Init();
            dlg.DataContext = vm;
            return dlg;
        }

        public System.Windows.Input.ICommand Dialog20UpdaterCommand
        {
            get
            {
                if (dialog20UpdaterCommand == null)
                {
                    dialog20UpdaterCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            this.ExecuteDialog20UpdaterCommand();
                        });
                }
                return dialog20UpdaterCommand;
            }
        }

        /// <summary>
        /// Opens the transmitter updater modally over the main window with a new view model each
        /// time.
        /// </summary>
        void ExecuteDialog20UpdaterCommand()
        {
            var dlg = new Dialog20UpdateTransmitter { Owner = System.Windows.Application.Current.MainWindow, DataContext = new Dialog20UpdateTransmitterVM() };
            dlg.ShowDialog();
        }

        public ICommand DialerCommand
        {
            get
            {
                if (dialerCommand == null)
                {
                    dialerCommand = new RelayCommand(
                        (param) =>
                        {
                            this.ExecuteDialerCommand();
                        });
                }
                return dialerCommand;
            }
        }

        /// <summary>
        /// Starts the dialer executable from the application's base directory and passes the active
        /// theme and language through the shell. For example, theme Dark and language en produce
        /// the arguments "/THEME Dark /LANGUAGE en".
        /// </summary>
        void ExecuteDialerCommand()
        {
            string appArgs = $"/THEME {CommonUI.Properties.Settings.Default.ActiveTheme} /LANGUAGE {CommonUI.Properties.Settings.Default.ActiveLanguage}";
            var dialerPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.Constants.Dialer_EXE);

            Process.Start(new ProcessStartInfo(dialerPath, appArgs) { UseShellExecute = true });
        }

        public bool LogViewerWindowIsNotOpened => false;

        public Aurora.ViewModels.AppSettingsVM AppSettingsVM { get; }

        /// <summary>
        /// Created on first read with this instance as its parent and reused afterwards.
        /// </summary>
        public Aurora.ViewModels.KanabHomeVM KanabHomeVM
        {
            get
            {
                if (kanabHomeVM == null)
                {
                    kanabHomeVM = new Aurora.ViewModels.KanabHomeVM(this);
                }
                return kanabHomeVM;
            }
        }

        /// <summary>
        /// Also read from the parameterless constructor for FileManagementVM, so the first instance
        /// is created during construction.
        /// </summary>
        public Aurora.ViewModels.HomeVM HomeVM
        {
            get
            {
                if (homeVM == null)
                {
                    homeVM = new Aurora.ViewModels.HomeVM(this);
                }
                return homeVM;
            }
        }

        public ToolsVM ToolsVM
        {
            // Built on first read with the UIProvider stored at that moment.
            get { return this.toolsVM ?? (this.toolsVM = new ToolsVM(this.UIProvider)); }
        }

        public Aurora.ViewModels.ConnectionVM ConnectionVM { get; }
        public Aurora.ViewModels.FileManagementVM FileManagementVM { get; }


        /// <summary>
        /// Null whenever MainModel holds no project, and every project-dependent flag below starts
        /// from this.
        /// </summary>
        public Aurora.Models.ProjectModel ActiveProject => MainModel.ProjectModel;

        /// <summary>
        /// Falls back to EProduct.None when no project is loaded.
        /// </summary>
        public Common.EProduct CurrentProductType => ActiveProject != null ? ActiveProject.ProductType : Common.EProduct.None;

        public bool IsProjectOpen => ActiveProject != null;

        /// <summary>
        /// Checks the business layer's ActiveProduct, not the project's own ProductType. It is true
        /// for five products, and only while a project is open.
        /// </summary>
        public bool IsDeviceDialogAvailable => (BusinessLogicManager.BLManager.ActiveProduct == Common.EProduct.CP2 || BusinessLogicManager.BLManager.ActiveProduct == Common.EProduct.Huddle
                                    || BusinessLogicManager.BLManager.ActiveProduct == Common.EProduct.Kanab || BusinessLogicManager.BLManager.ActiveProduct == Common.EProduct.Zalviro
                                    || BusinessLogicManager.BLManager.ActiveProduct == Common.EProduct.BMA360Dante) && IsProjectOpen;

        public bool IsActiveProjectDirty => this.MainModel.IsActiveProjectDirty;
        /// <summary>
        /// History is shown only when a project is open and the history setting is enabled.
        /// </summary>
        public bool IsHistoryVisible => IsProjectOpen && this.AppSettingsVM.GeneralAppSettingsVM.EnableHistory;


        /// <summary>
        /// Yields the bare title when no project is open, or when the project is neither on disk
        /// nor connected. When connected it appends the device name, even for an unsaved project;
        /// otherwise it appends the file name. For example, an offline project saved as Room1
        /// becomes "title - Room1" with its extension.
        /// </summary>
        public string AuroraHeader
        {
            get
            {
                return !IsProjectOpen ||
                        (MainModel.IsActiveProjectOnDisk == false && IsConnected == false)
                    ? Common.Constants.ConsoleAILite
                    : IsConnected
                    ? string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Common.Constants.ConsoleAILite, BusinessModels.BusinessManager.Manager.GetConnectedDeviceName())
                    : string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Common.Constants.ConsoleAILite, System.IO.Path.GetFileName(ActiveProject?.FullFilePath));
            }
        }

        public CommonUI.Interfaces.IUIProvider UIProvider { get; }
        /// <summary>
        /// Only the Connected status counts; every other status reads as not connected.
        /// </summary>
        public bool IsConnected { get { return ConnectionStatus == EConnectionStatus.Connected; } }
        /// <summary>
        /// Read from ConnectionVM on every access; its notification is tied to IsConnected in the
        /// constructor.
        /// </summary>
        public bool IsUsbConnection { get { return ConnectionVM.IsUsbConnection; } }
        public EConnectionStatus ConnectionStatus => ConnectionVM.ConnectionStatus;

        public Aurora.Models.MainModel MainModel { get; }
        public Aurora.Helpers.ProgressManager ProgressManager { get; }
        public Aurora.ViewModels.HistoryManagerVM HistoryManagerVM
        {
            get
            {
                if (historyManager == null)
                {
                    historyManager = new Aurora.ViewModels.HistoryManagerVM(this);
                }
                return historyManager;
            }
        }

        /// <summary>
        /// Counts every entry returned by GetAllSignalGenerators. It returns 0 when no project is
        /// open or the business manager has no kernel manager.
        /// </summary>
        public int SignalGeneratorOnCount
        {
            get
            {
                if (IsProjectOpen)
                {
                    var kernelManager = BusinessModels.BusinessManager.Manager.KrnlManager;
                    if (kernelManager != null)
                        return kernelManager.GetAllSignalGenerators().Count();
                }

                return 0;
            }
        }

        /// <summary>
        /// Derived from the count, so it follows every notification raised for
        /// SignalGeneratorOnCount.
        /// </summary>
        public bool AreSignalGeneratorsOn => (this.SignalGeneratorOnCount > 0);

        /// <summary>
        /// Stacked signal generators are hidden for Kanab, Zalviro and BMA360Dante projects.
        /// </summary>
        public bool IsStackSignalGeneratorsAvailable =>
            IsProjectOpen && CurrentProductType != Common.EProduct.Kanab && CurrentProductType != Common.EProduct.Zalviro
            && CurrentProductType != Common.EProduct.BMA360Dante;

        /// <summary>
        /// Set only by ExecuteFileAuditCommand and ResetAuditAndCheckList.
        /// </summary>
        public CommonUI.ViewModels.FileAuditVM FileAuditVM { get; private set; }
        /// <summary>
        /// Set only for Cp4D projects by LoadCheckListIfApplicable, and cleared by
        /// ResetAuditAndCheckList.
        /// </summary>
        public CommonUI.ViewModels.CheckListVM CheckListVM { get; private set; }

        /// <summary>
        /// Channel naming needs an open project of any product except Kanab.
        /// </summary>
        public bool IsChannelNamingApplicable => IsProjectOpen && CurrentProductType != Common.EProduct.Kanab;
        #endregion


        #region -- Interface Methods --
        /// <summary>
        /// Called from the continuation scheduled in ExecuteWindowLoadedCommand, which is not
        /// marshalled back to the dispatcher.
        /// </summary>
        void StartDiscovery()
        {
            HomeVM.StartInitialDeviceDiscovery();
        }
        #endregion

        #region -- Model Event Handlers --
        /// <summary>
        /// On creation, captures the kernel manager, attaches its three value and device events and
        /// loads the Cp4D checklist. On close, detaches them and drops the reference. Other
        /// statuses change neither, but every status refreshes the project and signal-generator
        /// flags.
        /// </summary>
        void UIProvider_ProjectChangedEvent(object sender, Common.ProjectChangedArgs e)
        {
            switch (e.ProjectStatus)
            {
                case Common.EProjectStatus.eCreate:

                    _KernelManager = BusinessModels.BusinessManager.Manager.KrnlManager;
                    this._KernelManager.SetValueEvent += _KernelManager_SetValueEvent;
                    this._KernelManager.SetValueObjectEvent += _KernelManager_SetValueObjectEvent;
                    this._KernelManager.DevicesChangedEvent += _KernelManager_DevicesChangedEvent;
                    LoadCheckListIfApplicable(_KernelManager);

                    break;
                case Common.EProjectStatus.Closed:

                    // The null check covers a close that arrives without an earlier create, when
                    // no handlers were attached.
                    if (this._KernelManager != null)
                    {
                        _KernelManager.SetValueEvent -= _KernelManager_SetValueEvent;
                        this._KernelManager.SetValueObjectEvent -= _KernelManager_SetValueObjectEvent;
                        this._KernelManager.DevicesChangedEvent -= _KernelManager_DevicesChangedEvent;
                    }
                    this._KernelManager = null;

                    break;
            }


            base.RaisePropertyChanged(nameof(IsProjectOpen));
            base.RaisePropertyChanged(nameof(IsDeviceDialogAvailable));
            base.RaisePropertyChanged(nameof(IsStackSignalGeneratorsAvailable));
            base.RaisePropertyChanged(nameof(SignalGeneratorOnCount));
            base.RaisePropertyChanged(nameof(AreSignalGeneratorsOn));
        }

        /// <summary>
        /// Only Cp4D kernels get a new checklist view model with default content; for any other
        /// device type, CheckListVM keeps whatever it held.
        /// </summary>
        void LoadCheckListIfApplicable(BusinessModels.KernelManager kernelManager)
        {
            if (kernelManager != null && kernelManager.CurrentDeviceType == Common.EDeviceTypes.Cp4D)
            {
                CheckListVM = new CommonUI.ViewModels.CheckListVM(this.UIProvider);
                CheckListVM.LoadDefaults();
            }
        }
        /// <summary>
        /// Any device change can add or remove signal generators, so all three generator flags are
        /// re-evaluated.
        /// </summary>
        void _KernelManager_DevicesChangedEvent(object sender, Common.DevicesChangedEventArgs args)
        {
            base.RaisePropertyChanged(nameof(IsStackSignalGeneratorsAvailable));
            base.RaisePropertyChanged(nameof(SignalGeneratorOnCount));
            base.RaisePropertyChanged(nameof(AreSignalGeneratorsOn));
        }

        /// <summary>
        /// Object-level sets refresh the generator flags unconditionally, unlike the filtered
        /// SetValue handler below.
        /// </summary>
        void _KernelManager_SetValueObjectEvent(object sender, Common.SetValueObjectEventArgs e)
        {
            base.RaisePropertyChanged(nameof(IsStackSignalGeneratorsAvailable));
            base.RaisePropertyChanged(nameof(SignalGeneratorOnCount));
            base.RaisePropertyChanged(nameof(AreSignalGeneratorsOn));
        }

        /// <summary>
        /// Refreshes the generator flags only when the last node of either the location path or the
        /// room location path has type 1020u. The length checks keep an empty path from being
        /// indexed; for a path of three nodes, index 2 is inspected.
        /// </summary>
        void _KernelManager_SetValueEvent(object sender, Common.SetValueEventArgs e)
        {
            if ((e.SetValueCmd.LocationID.IDNode.Length > 0 &&
                e.SetValueCmd.LocationID.IDNode[e.SetValueCmd.LocationID.IDNode.Length - 1].Type == 1020u) ||
                (e.SetValueCmd.RoomLocationID.IDNode.Length > 0 &&
                e.SetValueCmd.RoomLocationID.IDNode[e.SetValueCmd.RoomLocationID.IDNode.Length - 1].Type == 1020u))
            {
                base.RaisePropertyChanged(nameof(IsStackSignalGeneratorsAvailable));
                base.RaisePropertyChanged(nameof(SignalGeneratorOnCount));
                base.RaisePropertyChanged(nameof(AreSignalGeneratorsOn));
            }
        }

        /// <summary>
        /// Reads ActiveProject.ProductType directly, so a project must be loaded. Products without
        /// their own filter fall through to the general filter set.
        /// </summary>
        string GetActiveProductFileFilter()
        {
            switch (ActiveProject.ProductType)
            {
                case Common.EProduct.Kanab:
                    return Common.Constants.KanabFileFilter;
                case Common.EProduct.CP2:
                    return Common.Constants.CP2FileFilters;
                case Common.EProduct.Huddle:
                    return Common.Constants.HuddleFileFilters;
                case Common.EProduct.Zalviro:
                    return Common.Constants.ZalviroFileFilters;
                case Common.EProduct.BMA360Dante:
                    return Common.Constants.BMA360DanteFileFilter;
                default: return Common.Constants.AuroraFileFilters;
            }
        }

        /// <summary>
        /// When live values arrive for a BMA360Dante product, rebuilds the online project model and
        /// reloads the provider. For every product, it resumes history recording.
        /// </summary>
        void ConnectionModel_LiveValuesReceivedChanged(object sender, EventArgs e)
        {
            if (BusinessLogicManager.BLManager.ActiveProduct == Common.EProduct.BMA360Dante)
            {
                MainModel.PopulateOnlineProjectModel();
                UIProvider.LoadProvider(BusinessLogicManager.BLManager.ActiveProduct);
            }
            HistoryManagerVM.IsPaused = false;
        }

        /// <summary>
        /// Keeps HistoryManagerVM.IsStopped the inverse of EnableHistory. It returns early when
        /// they already agree. When history is turned off with undo or redo entries present, the
        /// user confirms; answering No sets EnableHistory back to true. If that raises this event
        /// again, IsStopped is still false, so the early return ends the second call.
        /// </summary>
        void GeneralSettingsVM_HistoryRecordingToggledEvent(object sender, System.EventArgs e)
        {
            var target = sender as ViewModels.GeneralAppSettingsVM;
            if (target != null)
            {
                // The early return also skips the IsHistoryVisible notification, which is raised
                // only after an actual change or for a sender of another type.
                if ((target.EnableHistory && !HistoryManagerVM.IsStopped) || (!target.EnableHistory && HistoryManagerVM.IsStopped))
                    return;

                if (target.EnableHistory)
                {
                    HistoryManagerVM.IsStopped = false;
                }
                else
                {
                    if (HistoryManagerVM.CanRedo || HistoryManagerVM.CanUndo)
                    {
                        if (C1MessageBox.Show(CommonUI.Properties.Resources.UndoRedoClearingWarning,
                            CommonUI.Properties.Resources.Warning, System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                        {
                            HistoryManagerVM.IsStopped = true;
                        }
                        else
                        {
                            target.EnableHistory = true;
                        }
                    }
                    else
                    {
                        HistoryManagerVM.IsStopped = true;
                    }
                }
            }

            base.RaisePropertyChanged(nameof(IsHistoryVisible));
        }

        /// <summary>
        /// Re-raises the incoming property name on this view model, then always raises
        /// IsProjectOpen and IsConnected, since both can follow from any connection change.
        /// </summary>
        void ConnectionModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
            base.RaisePropertyChanged(nameof(IsProjectOpen));
            base.RaisePropertyChanged(nameof(IsConnected));
        }
        
        /// <summary>
        /// Attached per connection in ConnectToDevice. Once the device's live file is ready, it
        /// builds the online project model and loads the provider for the business layer's active
        /// product.
        /// </summary>
        void ConnectionModel_LiveFileReadyEvent(object sender, Common.LiveFileReadyEventArgs e)
        {
            MainModel.PopulateOnlineProjectModel();
            UIProvider.LoadProvider(BusinessLogicManager.BLManager.ActiveProduct);

            //case those were in unsaved state but connected online.
            base.RaisePropertyChanged(nameof(IsProjectOpen));
            base.RaisePropertyChanged(nameof(ConnectionStatus));
            base.RaisePropertyChanged(nameof(IsConnected));
        }

        /// <summary>
        /// Does the same as the live-file handler for a limited connection, and also resumes
        /// history recording.
        /// </summary>
        void ConnectionModel_LimitedConnection(object sender, Common.LimitedConnectionEventArgs e)
        {
            MainModel.PopulateOnlineProjectModel();
            UIProvider.LoadProvider(BusinessLogicManager.BLManager.ActiveProduct);
            HistoryManagerVM.IsPaused = false;
            //case those were in unsaved state but connected online.
            base.RaisePropertyChanged(nameof(IsProjectOpen));
            base.RaisePropertyChanged(nameof(ConnectionStatus));
            base.RaisePropertyChanged(nameof(IsConnected));
        }

        /// <summary>
        /// Removes the lost-connection and live-file handlers first, so this connection no longer
        /// reaches them, then disconnects with the reported reason. Child dialogs are closed and
        /// the project is closed without a save prompt, on the dispatcher when called from another
        /// thread.
        /// </summary>
        void ConnectionModel_DeviceConnectionLostEvent(object sender, Common.DisconnectedEventArgs e)
        {
            ConnectionVM.ConnectionModel.DeviceConnectionLostEvent -= ConnectionModel_DeviceConnectionLostEvent;
            ConnectionVM.ConnectionModel.LiveFileReadyEvent -= ConnectionModel_LiveFileReadyEvent;
            ConnectionVM.ConnectionModel.DisconnectFromActiveDevice(e.Reason);
            // For the maximum-clients reason, the dispatcher path also shows the authentication
            // message after closing the project.
            if (e.Reason == DmsProtocol_V1.EDisconnectReason.MaximumClientsConnectedError)
            {
                if (!CommonUI.Helpers.UIServices.IsCurrentThreadLegalForUI())
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        CommonUI.Helpers.UIServices.CloseChildDialogs(System.Windows.Application.Current.MainWindow);
                        CloseProject(false, false);
                        CommonUI.Helpers.C1MessageBox.Show(CommonUI.Properties.Resources.AuthenticationFailded, CommonUI.Properties.Resources.Information, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    }, System.Windows.Threading.DispatcherPriority.Normal);
                }
            }
            else
            {
                if (!CommonUI.Helpers.UIServices.IsCurrentThreadLegalForUI())
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        CommonUI.Helpers.UIServices.CloseChildDialogs(System.Windows.Application.Current.MainWindow);
                        CloseProject(false, false);
                    }, System.Windows.Threading.DispatcherPriority.Normal);
                }
                else
                {
                    CommonUI.Helpers.UIServices.CloseChildDialogs(System.Windows.Application.Current.MainWindow);
                    CloseProject(false, false);
                }
            }

            base.RaisePropertyChanged(nameof(ConnectionStatus));
            base.RaisePropertyChanged(nameof(IsConnected));
        }

        /// <summary>
        /// Progress can be reported from worker threads; it is dispatched at Send priority so the
        /// dialog updates ahead of normal queued work.
        /// </summary>
        void ConnectionModel_Progress(object sender, Common.ProgressEventArgs e)
        {
            UIServices.DispatcherExecute(() =>
            {
                ProgressManager.ManageProgress(e);
            }, System.Windows.Threading.DispatcherPriority.Send);
        }

        /// <summary>
        /// Ignores requests that carry no progress arguments. Otherwise it asks ConnectionVM to
        /// cancel and posts an indeterminate progress update that carries the returned code and the
        /// original progress reason.
        /// </summary>
        void ProgressDialogManager_CancelEvent(object sender, Common.CancellationEventArgs e)
        {
            if (e.ProgressEventArgs != null)
            {
                var messageId = ConnectionVM.CancelOperation(e.ProgressEventArgs);
                if (messageId == Common.EErrorCode.NoError)
                {
                    UIServices.DispatcherExecute(() =>
                    {
                    ProgressManager.ManageProgress(new Common.ProgressEventArgs(messageId, 0, 0, 100, e.ProgressEventArgs.ProgressReason) { IsIndeterminate = true });
                    }, System.Windows.Threading.DispatcherPriority.Send);
                }
                else
                {
                UIServices.DispatcherExecute(() =>
                {
                    ProgressManager.ManageProgress(new Common.ProgressEventArgs(messageId, 0, 0, 10, e.ProgressEventArgs.ProgressReason) { IsIndeterminate = true });
                }, System.Windows.Threading.DispatcherPriority.Send);
                }
            }
        }
        #endregion


        #region -- NotImplemented (or WIP) Properties and Methods--
        /// <summary>
        /// Makes sure the current log file exists before the viewer opens it. Creation failures of
        /// the five listed kinds are logged at Debug level, and the viewer is opened regardless.
        /// </summary>
        private void ExecuteOpenLogCommand()
        {
            if (!System.IO.File.Exists(Logger.Log.CurrentLogFullFileName))
            {
                try
                {
                    System.IO.File.Create(Logger.Log.CurrentLogFullFileName).Dispose();//I had to do this or the log file is locked...
                }
                catch (UnauthorizedAccessException ex)
                {
                    Logger.Log.LogIt(ELogLevels.Debug, "Failed creating log file: " + ex.Message);
                }
                catch (ArgumentException ex)
                {
                    Logger.Log.LogIt(ELogLevels.Debug, "Failed creating log file: " + ex.Message);
                }
                catch (PathTooLongException ex)
                {
                    Logger.Log.LogIt(ELogLevels.Debug, "Failed creating log file: " + ex.Message);
                }
                catch (DirectoryNotFoundException ex)
                {
                    Logger.Log.LogIt(ELogLevels.Debug, "Failed creating log file: " + ex.Message);
                }
                catch (NotSupportedException ex)
                {
                    Logger.Log.LogIt(ELogLevels.Debug, "Failed creating log file: " + ex.Message);
                }
            }

            OpenLogViewer(CommonUI.ViewModels.LogViewerWindowVM.LogViewerWindow);
        }

        /// <summary>
        /// Attaches the close handler, binds the shared log viewer view model and loads the current
        /// log only when the selected viewer has no files yet. It then shows the window without
        /// blocking.
        /// </summary>
        private void OpenLogViewer(LogViewerWindow logViewerWindow)
        {
            logViewerWindow.Closed += LogViewerWindow_Closed;
            logViewerWindow.DataContext = CommonUI.ViewModels.LogViewerWindowVM.LogViewerViewModel;
            if (CommonUI.ViewModels.LogViewerWindowVM.LogViewerViewModel.CurrentlySelectedLogViewer.FilesList.Count == 0)
            {
                CommonUI.ViewModels.LogViewerWindowVM.LogViewerViewModel.CurrentlySelectedLogViewer.LoadLogFile(Logger.Log.CurrentLogFullFileName);
            }
            logViewerWindow.Show();

            base.RaisePropertyChanged(nameof(LogViewerWindowIsNotOpened));
        }

        /// <summary>
        /// Clears the shared window reference once the viewer closes.
        /// </summary>
        private void LogViewerWindow_Closed(object sender, EventArgs e)
        {
            CommonUI.ViewModels.LogViewerWindowVM.LogViewerWindow = null;
            base.RaisePropertyChanged(nameof(LogViewerWindowIsNotOpened));
        }

        /// <summary>
        /// Opens the web help address through the shell, so the system's default handler decides
        /// how it opens.
        /// </summary>
        private void ExecuteHelpCommand()
        {
            ProcessStartInfo sInfo = new ProcessStartInfo(Common.Constants.WEB_HELP_URL);
            sInfo.UseShellExecute = true;

            Process.Start(sInfo);
        }

        /// <summary>
        /// The command parameter becomes the owner. A null parameter falls back to the main window,
        /// and a parameter that is not a Window leaves the dialog without an owner.
        /// </summary>
        private void ExecuteAboutDialog(object param)
        {
            if (param == null)
                param = System.Windows.Application.Current.MainWindow;

            var aboutDlg = new Views.AboutDialog { DataContext = new ViewModels.AboutVM(), Owner = param as System.Windows.Window };
            aboutDlg.ShowDialog();
        }

        private void ExecuteQuickTipsCommand()
        {
            var dlg = new CommonUI.Views.QuickTipsDlg() as System.Windows.Window;
            dlg.Owner = System.Windows.Application.Current.MainWindow;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Opens the product filter dialog modally; its view model receives this instance.
        /// </summary>
        private void ExecuteProductFiltersCommand()
        {
            var vm = new CommonUI.ViewModels.ProductFiltersDlgVM(this);
            var filtersDlg = new Views.ProductFilterDlg { Owner = System.Windows.Application.Current.MainWindow, DataContext = vm };

            filtersDlg.ShowDialog();
        }

        /// <summary>
        /// Queued on the dispatcher so the startup work runs after the loaded event returns. A
        /// project named on the command line is opened; otherwise the navigation tab whose view
        /// type is None is selected. The tips and filter dialogs are modal, so the one-second delay
        /// before discovery and web updates starts only after both are closed.
        /// </summary>
        private void ExecuteWindowLoadedCommand()
        {
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                var documentPath = Common.Helpers.CommandLineHelper.CommandLineDocument();
                if (!string.IsNullOrEmpty(documentPath))
                {
                    OpenProject(documentPath);
                }
                else
                {
                    // FirstOrDefault gives null when no navigation item has view type None.
                    UIProvider.ActiveNavigationTab = UIProvider.NavBarItems.Where(x => x.ViewType == EViewType.None).FirstOrDefault();
                }
                if (CommonUI.Properties.Settings.Default.ShowTipsAtStartup)
                {
                    ExecuteQuickTipsCommand();
                }
                // The product filter (the families discovery looks for) is offered at startup
                // while its setting asks for it.
                if (CommonUI.Properties.Settings.Default.ShowProductFilterAtStartup)
                {
                    ExecuteProductFiltersCommand();
                }

                // The continuation runs on the default scheduler, not on the dispatcher.
                System.Threading.Tasks.Task.Delay(1000).ContinueWith(_ =>
                {
                    StartDiscovery();
                    BusinessLogicManager.BLManager.StartWebUpdates();
                });

            }), System.Windows.Threading.DispatcherPriority.Normal, null);
        }

        private bool CanExecuteDisconnectCommand()
        {
            return true;
        }

        /// <summary>
        /// Persists IsOnAutoConnect as false before asking ConnectionVM to disconnect from the
        /// active device.
        /// </summary>
        private void ExecuteDisconnectCommand()
        {
            CommonUI.Properties.Settings.Default.IsOnAutoConnect = false;
            CommonUI.Properties.Settings.Default.Save();
            this.ConnectionVM.DisconnectFromActiveDevice();
        }

        /// <summary>
        /// Maps MainModel property names onto the properties of this view model that depend on
        /// them; other names are ignored.
        /// </summary>
        void MainModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(MainModel.IsActiveProjectDirty):
                    base.RaisePropertyChanged(nameof(IsActiveProjectDirty));
                    break;
                case nameof(MainModel.IsActiveProjectOnDisk):

                    base.RaisePropertyChanged(nameof(AuroraHeader));
                    break;
                case nameof(MainModel.ProjectModel):
                    {
                        base.RaisePropertyChanged(nameof(IsHistoryVisible));
                        base.RaisePropertyChanged(nameof(AuroraHeader));
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// A user selected to connect to a device and some checks passed validations,
        /// so we ret ready for the connection to be established
        /// </summary>
        /// <param name="device"></param>
        private static void PreserveAutoConnectInfo(VTableDeviceVM device)
        {
            CommonUI.Properties.Settings.Default.LastDevice = device.ProductType == Common.EProduct.Kanab ?
                            device.DevicePath : device.SerialNumber;
            CommonUI.Properties.Settings.Default.IsOnAutoConnect = true;
            CommonUI.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Attaches the live-file, limited-connection and connection-lost handlers before
        /// connecting, so events raised during the attempt are handled. Success stores the
        /// auto-connect identity. Any failure removes the three handlers and turns auto-connect
        /// off. Only four error codes show a message, and it is queued on the dispatcher.
        /// </summary>
        internal Common.EErrorCode ConnectToDevice(VTableDeviceVM device, bool manualConnect = false)
        {
            ConnectionVM.ConnectionModel.LiveFileReadyEvent += ConnectionModel_LiveFileReadyEvent;
            ConnectionVM.ConnectionModel.LimitedConnection += ConnectionModel_LimitedConnection;
            ConnectionVM.ConnectionModel.DeviceConnectionLostEvent += ConnectionModel_DeviceConnectionLostEvent;

            var programError = ConnectionVM.ConnectToDevice(device, manualConnect);
            if (programError == Common.EErrorCode.NoError)
            {
                PreserveAutoConnectInfo(device);
            }
            else
            if (programError == Common.EErrorCode.UserNameOrPasswordMissing ||
                            programError == Common.EErrorCode.TimedOutSendingCommand ||
                            programError == Common.EErrorCode.InvalidIpAddressError ||
                            programError == Common.EErrorCode.LiveDatastreamNotFoundError)
            {
                // For example, InvalidIpAddressError shows the message with the device's IP
                // address filled in, while the other three listed codes share the generic
                // failed-to-connect text.
                if (programError == Common.EErrorCode.InvalidIpAddressError)
                {
                    CommonUI.Helpers.UIServices.DispatcherExecute(() =>
                    {
                        CommonUI.Helpers.C1MessageBox.Show(string.Format(CommonUI.Properties.Resources.CannotConnectToIPAddressOf, device.IPAddress), CommonUI.Properties.Resources.ConnectionError);
                    }, System.Windows.Threading.DispatcherPriority.Normal);
                }
                else
                {
                    CommonUI.Helpers.UIServices.DispatcherExecute(() =>
                    {
                        CommonUI.Helpers.C1MessageBox.Show(CommonUI.Properties.Resources.FailedToConnect, CommonUI.Properties.Resources.ConnectionError);
                    }, System.Windows.Threading.DispatcherPriority.Normal);
                }
            }

            if (programError != Common.EErrorCode.NoError)
            {
                ConnectionVM.ConnectionModel.LiveFileReadyEvent -= ConnectionModel_LiveFileReadyEvent;
                ConnectionVM.ConnectionModel.LimitedConnection -= ConnectionModel_LimitedConnection;
                ConnectionVM.ConnectionModel.DeviceConnectionLostEvent -= ConnectionModel_DeviceConnectionLostEvent;
                CommonUI.Properties.Settings.Default.IsOnAutoConnect = false;
                CommonUI.Properties.Settings.Default.Save();
            }

            //case those were in unsaved state but connected online.
            base.RaisePropertyChanged(nameof(IsProjectOpen));
            base.RaisePropertyChanged(nameof(ConnectionStatus));
            base.RaisePropertyChanged(nameof(IsConnected));

            return programError;
        }

        /// <summary>
        /// Closes the current project, returns true if user did not cancel "the save project dialog" if it
        /// was open, false otherwise, the method can be called from external assemblies, hence C1MessageBox.Show(
        /// used instead of this.C1MessageBox.Show()
        /// </summary>
        internal bool CloseProject(bool showCancel = true, bool askToSave = true)
        {
            if (IsProjectOpen)
            {
                if (askToSave && MainModel.IsActiveProjectDirty == true)
                {
                    // The question is asked only for a dirty, open project; clean projects and
                    // calls with askToSave false skip straight to closing.
                    var promptRes = C1MessageBox.Show(CommonUI.Properties.Resources.SaveDocumentMsg,
                            CommonUI.Properties.Resources.Save,
                            showCancel ? System.Windows.MessageBoxButton.YesNoCancel : System.Windows.MessageBoxButton.YesNo,
                            System.Windows.MessageBoxImage.Question);
                    switch (promptRes)
                    {
                        case System.Windows.MessageBoxResult.Yes:
                            {
                                SaveProjectCommand.Execute(null);
                            }
                            break;
                        case System.Windows.MessageBoxResult.Cancel:
                            {
                                return false;
                            }
                        case System.Windows.MessageBoxResult.None:
                        case System.Windows.MessageBoxResult.OK:
                        case System.Windows.MessageBoxResult.No:
                        default:
                            break;
                    }
                }
            }

            // This runs even when no project is open, so CloseProject is always safe to call. The
            // provider is then reset to None.
            MainModel.CloseProject();
            base.RaisePropertyChanged(nameof(IsProjectOpen));
            //remove any provider
            UIProvider.LoadProvider(Common.EProduct.None);
            return true;
        }
        /// <summary>
        /// Loads the project file. On success it loads the provider for the project's product and
        /// remembers the file's folder. IsProjectOpen is raised either way, and the load error code
        /// is returned to the caller.
        /// </summary>
        internal Common.EErrorCode OpenProject(string fileName)
        {
            var programError = MainModel.LoadProjectFromFile(fileName);
            if (programError == Common.EErrorCode.NoError)
            {
                this.UIProvider.LoadProvider(MainModel.ProjectModel.ProductType);
                CommonUI.Properties.Settings.Default.LastProjectPath = System.IO.Path.GetDirectoryName(fileName);
            }

            base.RaisePropertyChanged(nameof(IsProjectOpen));
            return programError;
        }

        /// <summary>
        /// Creates an offline project. On success it loads the provider for one of the five listed
        /// products, or the None provider for any other type; the creation error code is returned
        /// unchanged.
        /// </summary>
        internal Common.EErrorCode CreateNewProject(Common.EProduct productType, string projectName)
        {
            var programError = MainModel.CreateNewOfflineProject(productType, projectName);
            if (programError == Common.EErrorCode.NoError)
            {
                switch (productType)
                {
                    case Common.EProduct.Kanab:
                        UIProvider.LoadProvider(Common.EProduct.Kanab);
                        break;
                    case Common.EProduct.CP2:
                        UIProvider.LoadProvider(Common.EProduct.CP2);
                        break;
                    case Common.EProduct.Huddle:
                        UIProvider.LoadProvider(Common.EProduct.Huddle);
                        break;
                    case Common.EProduct.Zalviro:
                        UIProvider.LoadProvider(Common.EProduct.Zalviro);
                        break;
                    case Common.EProduct.BMA360Dante:
                        UIProvider.LoadProvider(Common.EProduct.BMA360Dante);
                        break;
                    default:
                        UIProvider.LoadProvider(Common.EProduct.None);
                        break;
                }
            }
            

            base.RaisePropertyChanged(nameof(IsProjectOpen));
            return programError;
        }

        /// <summary>
        /// Disposes the audit and checklist view models and clears them with their window fields,
        /// which re-enables both commands. The audit view model is recreated on next use; the
        /// checklist view model returns only after a Cp4D project is created.
        /// </summary>
        internal void ResetAuditAndCheckList()
        {
            this.CheckListVM?.Dispose();
            this.FileAuditVM?.Dispose();
            this.CheckListVM = null;
            this.FileAuditVM = null;
            this._fileAuditDialog = null;
            this.checklistDlg = null;
        }

        /// <summary>
        /// The caller will assume, daisy chaining is not considered, so when the method returns, IsConnected
        /// is false, fares well either case 
        /// </summary>
        /// <returns></returns>
        internal bool DisconnectFromDevice()
        {
            if (this.IsConnected)
            {
                ExecuteDisconnectCommand();
            }

            return !IsConnected;
        }
        #endregion

        #region Auroratools Integration
        /// <summary>
        /// Forwarded to HomeVM, which the IViewProvider calls rely on.
        /// </summary>
        public void ExitView()
        {
            HomeVM.ExitView();
        }
        public void EnterView()
        {
            HomeVM.EnterView();
        }


        /// <summary>
        /// Returns true only for view types handled here. Devices and SaveProj run their actions.
        /// Usage and Status are handled only offline, where a message explains that a connection is
        /// required; when connected they return false for the caller to handle. OfflineSaveProject
        /// is always handled and warns when connected. Every other type returns false.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            var handled = false;
            switch (viewType)
            {
                case EViewType.Devices:
                    this.ExecuteShowDevicesCommand();
                    handled = true;
                    break;
                case EViewType.Diagnostics:
                    // Navigating to ALD here reaches an empty case, so the call has no effect
                    // beyond its return value, which is ignored; the tools view model then handles
                    // Diagnostics.
                    NavigateTo(EViewType.ALD, payload);
                    ToolsVM.NavigateTo(EViewType.Diagnostics, payload);
                    handled = true;
                    break;
                case EViewType.SaveProj:
                    this.ExecuteSaveProject();
                    handled = true;
                    break;
                case EViewType.Usage:
                    if (IsConnected == false)
                    {
                        C1MessageBox.Show(CommonUI.Properties.Resources.OnlineConnectionMustMessage, CommonUI.Properties.Resources.Information, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        handled = true;
                    }
                    break;
                case EViewType.Status:
                    if (IsConnected == false)
                    {
                        C1MessageBox.Show(CommonUI.Properties.Resources.OnlineConnectionMustMessage, CommonUI.Properties.Resources.Information, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        handled = true;
                    }
                    break;
                case EViewType.OfflineSaveProject:
                    if (IsConnected == true)
                    {
                        C1MessageBox.Show(CommonUI.Properties.Resources.DisconnectFromDeviceMessage, CommonUI.Properties.Resources.Information, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    }
                    handled = true;
                    break;
                case EViewType.None:
                    break;
                case EViewType.Home:
                    break;
                case EViewType.AudioUnits:
                    break;
                case EViewType.IOSetup:
                    break;
                case EViewType.SoftwareProcessors:
                    break;
                case EViewType.LevelAndGroupControls:
                    break;
                case EViewType.Labeling:
                    break;
                case EViewType.PresetsAndSnapshots:
                    break;
                case EViewType.HAG:
                    break;
                case EViewType.VAG:
                    break;
                case EViewType.ALD:
                    break;
                case EViewType.Notepad:
                    break;
                case EViewType.Naming:
                    break;
                case EViewType.CloseProject:
                    break;
                default:
                    break;
            }

            return handled;
        }

        /// <summary>
        /// Stops web updates and device discovery, detaches the handlers added in the constructors,
        /// disposes the child view models, the progress manager and the main model, and finally
        /// runs the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            BusinessLogicManager.BLManager.SuspendWebUpdates();
            BusinessLogicManager.BLManager.StopDeviceDiscovery(Common.EDeviceTypes.All);
            AppSettingsVM.GeneralAppSettingsVM.HistoryRecordingToggledEvent -= GeneralSettingsVM_HistoryRecordingToggledEvent;
            AppSettingsVM.Dispose();
            ConnectionVM.ConnectionModel.PropertyChanged -= this.ConnectionModel_PropertyChanged;
            ConnectionVM.ConnectionModel.LiveValuesReceivedChanged -= ConnectionModel_LiveValuesReceivedChanged;
            ConnectionVM.ConnectionModel.LimitedConnection -= ConnectionModel_LimitedConnection;
            ConnectionVM.Dispose();

            FileManagementVM?.Dispose();

            BusinessLogicManager.BLManager.DevOpsProgressEvent -= ConnectionModel_Progress;
            this.ProgressManager.CancelEvent -= ProgressDialogManager_CancelEvent;
            this.ProgressManager.Cleanup();

            MainModel.PropertyChanged -= MainModel_PropertyChanged;
            MainModel.Dispose();

            BusinessModels.BusinessManager.Manager.ProjectChangedEvent -= this.UIProvider_ProjectChangedEvent;
            
            base.Dispose(disposing);
        }

        static readonly object _DevConLockObject = new object();
        #endregion
    }
}
