/*
 * Wraps a CustomBeamModel for a WPF view of the 360 beam chart. It forwards the model's property
 * changes to bindings and exposes commands that add, delete, move, widen, narrow and reset beams.
 * Each edit command disables the buttons and shows a wait cursor, calls one model method, and then
 * turns them back on from a timer: 3000 ms when connected, 1000 ms otherwise. The move and width
 * commands also schedule a command requery after 1000 ms. The class also opens at most one
 * beam-controls dialog through the shared config view model, and exports the beam definition file
 * to DXF.
 */
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Path = System.IO.Path;
using System.Xml.Linq;
using System.Windows.Controls;
using System.ComponentModel;
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// This class is used for the entire 360 chart polygons and allocating the users into beam display
    /// </summary>
    public class CustomBeamVM : ExtendedChannelVM
    {
        public CustomBeamVM(IBMA360ConfigVM bma360ConfigVM) : base()
        {
            // Every relay property and command casts Model to CustomBeamModel, so assigning any
            // other model type here would make those casts throw InvalidCastException.
            Model = new CustomBeamModel();  // Specifically set this here and not in the base class.
            // This handler is removed again in Dispose, so the model does not keep this view model
            // reachable after disposal.
            Model.PropertyChanged += Model_PropertyChanged;
            BMA360ConfigVM = bma360ConfigVM;
        }


        /// <summary>
        /// Help control unsubscribing from events
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }


        /// <summary>
        /// Passes up all the events to listeners on this object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The model's property name is forwarded unchanged. Bindings on this class therefore
            // refresh only where a relay property has the same name as the model property, such as
            // IsCustomBeams or ShowContourLines.
            this.RaisePropertyChanged(e.PropertyName);
        }

        #region Property-Relaying to Model

        /// <summary>
        /// Assigned only in the constructor. It supplies dialog handling, rotation, coverage
        /// pattern ID and the missing-file flag.
        /// </summary>
        public IBMA360ConfigVM BMA360ConfigVM { get; private set; }
        
        public bool IsCustomBeams
        {
            get
            {
                var customBeamsModel = (CustomBeamModel)Model;
                return customBeamsModel.IsCustomBeams;
            }
            set
            {
                // Turning custom beams off needs a Yes in the warning box. On No, the model keeps
                // its current value and no change notification is raised from here.
                if (value == false)
                {
                    MessageBoxResult messageBoxResult = C1MessageBox.Show(Properties.Resources.SwitchingBackToNormalBeamMsg, Properties.Resources.Warning, MessageBoxButton.YesNo, MessageBoxImage.Warning);
                    if (messageBoxResult == MessageBoxResult.Yes)
                    {
                        var customBeamsModel = (CustomBeamModel)Model;
                        customBeamsModel.IsCustomBeams = value;
                    }
                }
                else
                {
                    var customBeamsModel = (CustomBeamModel)Model;
                    customBeamsModel.IsCustomBeams = value;
                }
            }
        }

        /// <summary>
        /// Returns the model's own collection, so beams the model adds or removes show up in bound
        /// views without a separate notification.
        /// </summary>
        public ObservableCollection<BeamPrintVM> BeamCollection => ((CustomBeamModel)Model).BeamCollection;

        public bool ShowContourLines
        {
            get => ((CustomBeamModel)Model).ShowContourLines;
            set => ((CustomBeamModel)Model).ShowContourLines = value;
        }
        /// <summary>
        /// This value is read from the config view model, not from Model, so Model_PropertyChanged
        /// does not raise a change for it unless the model raises the same name.
        /// </summary>
        public bool BeamDefinitionFileMissing => BMA360ConfigVM.BeamDefinitionFileMissing;

        public Enumerations.EMeasurementUnits MeasurementUnits => ((CustomBeamModel)Model).MeasurementUnits;

        public decimal CeilingHeight => ((CustomBeamModel)Model).CeilingHeight;

        public decimal BeamRotation => ((CustomBeamModel)Model).BeamRotation;

        #endregion Property-Relaying to Model

        /// <summary>
        /// Resets height and rotation at once, then loads the standard data and rebuilds the prints
        /// 300 ms later. The method returns before the rebuild, so a caller that reads
        /// BeamCollection right away still sees the old prints.
        /// </summary>
        public void GenerateBeamPrintsFromStandardPattern(int bmaReference, Dictionary<string, Dictionary<string, List<string>>> allGeneratedResources)
        {
            ((CustomBeamModel)Model).DefaultHeightAndRotation();
            // ContinueWith runs on a thread-pool thread, so the model calls are marshalled back
            // through the dispatcher because they touch UI-bound collections.
            Task.Delay(300).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ((CustomBeamModel)Model).UpdateStandardData(bmaReference, allGeneratedResources);
                    ((CustomBeamModel)Model).GenerateBeamPrintsFromStandardPattern();
                });
            });
        }
        /// <summary>
        /// Unlike the standard-pattern path, this runs synchronously on the caller's thread and
        /// leaves height and rotation unchanged.
        /// </summary>
        public void GenerateBeamPrintsFromAllocatedCustomBeams(int bmaReference, Dictionary<string, Dictionary<string, List<string>>> allGeneratedResources)
        {
            ((CustomBeamModel)Model).UpdateStandardData(bmaReference, allGeneratedResources);
            ((CustomBeamModel)Model).GenerateBeamPrintsFromAllocatedCustomBeams();
        }

        #region AddBeamCommand

        /// <summary>
        /// Created lazily on first read; after that the same command instance is returned, as with
        /// the other commands below.
        /// </summary>
        private ICommand _AddBeamCommand;
        public ICommand AddBeamCommand
        {
            get
            {
                if (_AddBeamCommand == null)
                {
                    _AddBeamCommand = new RelayCommand(param => ExecuteAddBeamCommand(param), param => CanExecuteAddBeamCommand());
                }
                return _AddBeamCommand;
            }
        }

        /// <summary>
        /// Starts true. It is the shared busy flag for every edit command: each Execute method
        /// clears it, and only its delayed callback sets it back.
        /// </summary>
        private bool _AreButtonsEnabled = true;
        public bool AreButtonsEnabled
        {
            get { return _AreButtonsEnabled; }

            set
            {
                _AreButtonsEnabled = value;
                this.RaisePropertyChanged(nameof(AreButtonsEnabled));
            }
        }

        private void ExecuteAddBeamCommand(object param)
        {
            // Disabling buttons and setting the wait cursor happen before the model call, so a
            // second click cannot start another edit while this one is in progress.
            AreButtonsEnabled = false;

            Mouse.OverrideCursor = Cursors.Wait;

            ((CustomBeamModel)Model).AddBeam();

            // The wait is fixed time, not completion of the model call. For example, when
            // IsConnected is true the buttons come back 3 s after the click, however long the
            // device takes.
            Task.Delay(IsConnected ? 3000 : 1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AreButtonsEnabled = true;

                    Mouse.OverrideCursor = null;
                });
            });

        }

        private bool CanExecuteAddBeamCommand()
        {
            // Adding is allowed while there are fewer beams than zones on the active channel. For
            // example, with 8 BFZones and 8 beams it returns false. ActiveChannel must implement
            // IBMAZones or the cast throws.
            return BeamCollection.Count < ((IBMAZones)((CustomBeamModel)Model).ActiveChannel).BFZones.Count;
        }

        #endregion AddBeamCommand

        #region DeleteBeamCommand

        private ICommand _DeleteBeamCommand;
        public ICommand DeleteBeamCommand
        {
            get
            {
                if (_DeleteBeamCommand == null)
                {
                    _DeleteBeamCommand = new RelayCommand(param => ExecuteDeleteBeamCommand(param),
                                                          param => CanExecuteDeleteBeam());
                }
                return _DeleteBeamCommand;
            }
        }
        private void ExecuteDeleteBeamCommand(object param)
        {
            AreButtonsEnabled = false;

            Mouse.OverrideCursor = Cursors.Wait;
            ((CustomBeamModel)Model).DeleteBeams();

            Task.Delay(IsConnected ? 3000 : 1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AreButtonsEnabled = true;

                    Mouse.OverrideCursor = null;
                });
            });

        }
        /// <summary>
        /// Deleting needs at least one selected beam; an empty collection returns false without
        /// scanning.
        /// </summary>
        private bool CanExecuteDeleteBeam()
        {
            if (BeamCollection.Count > 0)
                return BeamCollection.Any(b => b.IsSelected);
            else
                return false;
        }

        #endregion DeleteBeamCommand

        #region MoveBeamTowardCommand

        private ICommand _MoveBeamTowardCommand;
        public ICommand MoveBeamTowardCommand
        {
            get
            {
                if (_MoveBeamTowardCommand == null)
                {
                    _MoveBeamTowardCommand = new RelayCommand(param => ExecuteMoveBeamTowardCommand(param),
                                                          param => CanExecuteMoveBeamToward());
                }
                return _MoveBeamTowardCommand;
            }
        }
        private void ExecuteMoveBeamTowardCommand(object param)
        {
            AreButtonsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            ((CustomBeamModel)Model).MoveBeamToward();

            Task.Delay(IsConnected ? 3000 : 1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AreButtonsEnabled = true;

                    Mouse.OverrideCursor = null;
                });
            });


            // Setting AreButtonsEnabled does not requery CanExecute. This separate 1 s timer
            // forces WPF to re-evaluate every command after the move, so a beam that has reached
            // the origin disables further moves.
            Task.Delay(1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    CommandManager.InvalidateRequerySuggested();
                });
            });
        }
        private bool CanExecuteMoveBeamToward()
        {
            List<BeamPrintVM> selectedBeams = BeamCollection.Where(x => x.IsSelected).ToList();
            if (selectedBeams == null)
                return false;

            // Enabled when any selected beam lies off the origin. With selected beams at (0,0) and
            // (2,0) it returns true; with only (0,0) selected, or no selection, Any returns false.
            if (selectedBeams.Any(b => b.X != 0 || b.Y != 0))
                return true;
            else
                return false;
        }

        #endregion MoveBeamTowardCommand

        #region MoveBeamAwayCommand

        private ICommand _MoveBeamAwayCommand;
        public ICommand MoveBeamAwayCommand
        {
            get
            {
                if (_MoveBeamAwayCommand == null)
                {
                    _MoveBeamAwayCommand = new RelayCommand(param => ExecuteMoveBeamAwayCommand(param),
                                                          param => CanExecuteMoveBeamAway());
                }
                return _MoveBeamAwayCommand;
            }
        }
        private void ExecuteMoveBeamAwayCommand(object param)
        {
            AreButtonsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            ((CustomBeamModel)Model).MoveBeamAway();

            Task.Delay(IsConnected ? 3000 : 1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AreButtonsEnabled = true;

                    Mouse.OverrideCursor = null;
                });
            });


            // Same requery timer as for moving toward; it refreshes command states after the model
            // has had time to update the beams.
            Task.Delay(1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    CommandManager.InvalidateRequerySuggested();
                });
            });
        }
        private bool CanExecuteMoveBeamAway()
        {
            List<BeamPrintVM> selectedBeams = BeamCollection.Where(x => x.IsSelected).ToList();
            if (selectedBeams == null)
                return false;

            // The same origin rule as moving toward: at least one selected beam must have a
            // nonzero X or Y.
            if (selectedBeams.Any(b => b.X != 0 || b.Y != 0))
                return true;
            else
                return false;
        }

        #endregion MoveBeamAwayCommand

        #region IncreaseBeamWidthCommand

        private ICommand _IncreaseBeamWidthCommand;
        public ICommand IncreaseBeamWidthCommand
        {
            get
            {
                if (_IncreaseBeamWidthCommand == null)
                {
                    _IncreaseBeamWidthCommand = new RelayCommand(param => ExecuteIncreaseBeamWidthCommand(param),
                                                          param => CanExecuteIncreaseBeamWidth());
                }
                return _IncreaseBeamWidthCommand;
            }
        }
        private void ExecuteIncreaseBeamWidthCommand(object param)
        {
            AreButtonsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            ((CustomBeamModel)Model).IncreaseBeamWidth();

            Task.Delay(IsConnected ? 3000 : 1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AreButtonsEnabled = true;

                    Mouse.OverrideCursor = null;
                });
            });


            // Requery after 1 s so that a beam which has just become Wide disables this command.
            Task.Delay(1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    CommandManager.InvalidateRequerySuggested();
                });
            });
        }

        private bool CanExecuteIncreaseBeamWidth()
        {
            List<BeamPrintVM> selectedBeams = BeamCollection.Where(x => x.IsSelected).ToList();
            if (selectedBeams == null || selectedBeams.Count == 0)
                return false;

            // Disabled only when every selected beam is already Wide. A selection that mixes Wide
            // and Narrow still enables it, leaving the model to handle beams that cannot grow.
            if (selectedBeams.All(x => x.BeamWidth == EBeamWidth.Wide))
                return false;
            else
                return true;
        }

        #endregion IncreaseBeamWidthCommand

        #region DecreaseBeamWidthCommand

        private ICommand _DecreaseBeamWidthCommand;
        public ICommand DecreaseBeamWidthCommand
        {
            get
            {
                if (_DecreaseBeamWidthCommand == null)
                {
                    _DecreaseBeamWidthCommand = new RelayCommand(param => ExecuteDecreaseBeamWidthCommand(param),
                                                          param => CanExecuteDecreaseBeamWidth());
                }
                return _DecreaseBeamWidthCommand;
            }
        }
        private void ExecuteDecreaseBeamWidthCommand(object param)
        {
            AreButtonsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            ((CustomBeamModel)Model).DecreaseBeamWidth();

            Task.Delay(IsConnected ? 3000 : 1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AreButtonsEnabled = true;

                    Mouse.OverrideCursor = null;
                });
            });


            // Requery after 1 s so that the Narrow limit is reflected in the button state.
            Task.Delay(1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    CommandManager.InvalidateRequerySuggested();
                });
            });
        }
        private bool CanExecuteDecreaseBeamWidth()
        {
            List<BeamPrintVM> selectedBeams = BeamCollection.Where(x => x.IsSelected).ToList();
            if (selectedBeams == null || selectedBeams.Count == 0)
                return false;

            // Mirror of the increase rule: disabled only when all selected beams are already
            // Narrow.
            if (selectedBeams.All(x => x.BeamWidth == EBeamWidth.Narrow))
                return false;
            else
                return true;
        }

        #endregion DecreaseBeamWidthCommand

        #region ResetBeamsCommand

        private ICommand _ResetBeamsCommand;
        public ICommand ResetBeamsCommand
        {
            get
            {
                if (_ResetBeamsCommand == null)
                {
                    _ResetBeamsCommand = new RelayCommand(param => ExecuteResetBeamsCommand(param), param => CanExecuteResetBeamsCommand());
                }
                return _ResetBeamsCommand;
            }
        }

        private void ExecuteResetBeamsCommand(object param)
        {
            AreButtonsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            ((CustomBeamModel)Model).ResetCustomBeams();
            // Unlike the move and width commands, reset schedules no requery, so command states
            // refresh only when WPF requeries on its own.
            Task.Delay(IsConnected ? 3000 : 1000).ContinueWith((t) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AreButtonsEnabled = true;
                    Mouse.OverrideCursor = null;
                });
            });
        }

        private bool CanExecuteResetBeamsCommand()
        {
            return true;
        }

        #endregion ResetBeamsCommand

        #region ShowBeamControlsCommand

        private ICommand _ShowBeamControlsCommand;
        public ICommand ShowBeamControlsCommand
        {
            get
            {
                if (_ShowBeamControlsCommand == null)
                {
                    _ShowBeamControlsCommand = new RelayCommand(param => ExecuteShowBeamControlsCommand(param), param => true);
                }
                return _ShowBeamControlsCommand;
            }
        }

        /// <summary>
        /// Non-null while the beam-controls dialog is open. The early return below keeps a second
        /// click from opening another dialog.
        /// </summary>
        private PropertyDialog _PropertyDialog;
        private void ExecuteShowBeamControlsCommand(object param)
        {
            if (_PropertyDialog != null)
                return;

            // The dialog is built inside a factory passed to the config view model, which decides
            // when to run it and what to do with the returned window.
            BMA360ConfigVM.RecordDialogChange(() =>
            {
                // The controls view model receives this instance, so its bindings act on the same
                // model and commands as the chart.
                BeamControlsVM beamControlsVM = new BeamControlsVM(this);
                BeamControlsUC beamControlsUC = new BeamControlsUC
                {
                    DataContext = beamControlsVM
                };

                _PropertyDialog = new PropertyDialog();
                _PropertyDialog.Title = Properties.Resources.BeamControls;
                _PropertyDialog.Closed += _PropertyDialog_Closed;
                _PropertyDialog.Content = beamControlsUC;
                // param must be a Window. Otherwise "as" gives null and GetType throws before the
                // dialog is returned.
                _PropertyDialog.Owner = UIServices.GetWindow((param as Window).GetType());

                return _PropertyDialog;
            }, false);
        }

        /// <summary>
        /// Clears the reference when the dialog closes so that the command can open it again, and
        /// removes the handler from the closed window.
        /// </summary>
        private void _PropertyDialog_Closed(object sender, EventArgs e)
        {
            if (_PropertyDialog != null)
            {
                _PropertyDialog.Closed -= _PropertyDialog_Closed;
            }

            _PropertyDialog = null;
        }
        #endregion ShowBeamControlsCommand

        #region ExportBeamDefinitionCommand

        /// <summary>
        /// The definition file is read from the application base directory. Export stays disabled
        /// until this file exists there.
        /// </summary>
        private string beamDefinitionFilePath = AppDomain.CurrentDomain.BaseDirectory + @"\BMA360BeamDefinition.txt";
        private ICommand exportDXFCommand;

        public ICommand ExportDXFCommand
        {
            get
            {
                if (exportDXFCommand == null)
                {
                    exportDXFCommand = new RelayCommand(param => ExecuteExportDXFCommand(param),
                                                             param => CanExecuteExportDXFCommand());
                }
                return exportDXFCommand;
            }
        }
        private bool CanExecuteExportDXFCommand()
        {
            // Checked whenever WPF requeries commands, so the export button turns on once the file
            // appears without any extra notification.
            return File.Exists(beamDefinitionFilePath);
        }
        private void ExecuteExportDXFCommand(object param)
        {
            try
            {
                // The document is built from the whole file text. Its Reference is replaced with
                // the current coverage pattern ID before Decode, so the export is labelled with
                // the active pattern rather than what the file holds.
                BeamDocument.BeamDefinitionDocument xmlDoc = new BeamDocument.BeamDefinitionDocument(File.ReadAllText(beamDefinitionFilePath));
                xmlDoc.Reference = this.BMA360ConfigVM.CoveragePatternID.ToString();
                xmlDoc.Decode(false);
                Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
                // Both filter entries use the .dxf extension. FilterIndex counts from 1, so
                // choosing the second entry passes true for reverse Z-order below.
                sfd.Filter = "DXF Files| *.dxf" + "|Reverse Z-Order Dxf Files|*.dxf";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                sfd.Title = CommonUI.Properties.Resources.Export;
                // If the user cancels the dialog, nothing is written and no message is shown.
                if (sfd.ShowDialog() == true)
                {
                    // Only zones marked InUse from the third block's beam table are exported. The
                    // rotation is negated, so a BeamRotation of 30 is written as -30.
                    if (DXFBridge.DXFWriter.ExportDxf(xmlDoc.Reference, xmlDoc.Pattern, (xmlDoc.Blocks[2].Table as BeamDocument.BeamConfigTable).BeamZones.Where(x=>x.InUse), sfd.FileName, -this.BMA360ConfigVM.BeamRotation, sfd.FilterIndex == 2))
                    {
                        C1MessageBox.Show(CommonUI.Properties.Resources.FileSaveToDiskEllipsis, CommonUI.Properties.Resources.Info);
                    }
                    else
                    {
                        // A false result from the writer is turned into an exception so that it
                        // takes the same log-and-message path as read, decode or cast failures.
                        throw new InvalidOperationException("Failed to save file");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the block, including a missing block or a wrong table type, is
                // logged twice, once as a summary and once with the full exception, then reported
                // with one generic error box.
                C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, "Failed to write dxf file .");
                C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
                C1MessageBox.Show(Properties.Resources.FileWriteError, Properties.Resources.Error);
            }
        }

        #endregion ExportBeamDefinitionCommand
    }
}
