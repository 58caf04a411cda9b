/*
 * Builds and drives the truth matrix grid for one gating group. Camera and truth table view models
 * are created lazily from the kernel's allocated cameras. Init must run before ProjectionList is
 * used; it fills the projection with controller rows, each followed by one truth config cell per
 * camera preset, for every camera. User actions on cells toggle, set or paste states through each
 * camera's truth config manager, and change events from those managers are written back into the
 * cell models held by VirtualTruthModelsMaintainer. Expansion toggles only refresh the flat row
 * list, while Init also recompiles the grouping.
 */
using BusinessModels;
using CommonUI.Controls;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class TruthMatrixVM : ViewModelBase
    {
        /// <summary>
        /// The single cell the user last selected, used to deselect it when another cell is picked;
        /// after a bulk edit it is deselected but still kept.
        /// </summary>
        private TruthConfigVM lastSelectedCell;

        private IList<TruthTableVM> truthTableCollection;
        private KernelManager KernelManager { get; }
        private CGatingGroup GatingGroup { get; }

        public string GatingGroupName => GatingGroup.Name;
        public string Header => Properties.Resources.CameraControl + "-" + GatingGroupName;
        public IList<CameraVM> CameraPropsVM { get; private set; }

        public ConfigModel ConfigModel { get; }

        /// <summary>
        /// Flattened anew on every read, and relies on CameraPropsVM, which is only assigned by the
        /// first TruthTableCollection read.
        /// </summary>
        public IList<TruthConfigModel> ExistingTruthConfig => (from x in CameraPropsVM
                                                               from y in x.Model.TruthConfigCollection
                                                               select y).ToList();

        /// <summary>
        /// Built once and cached, so cameras allocated later are not picked up. Every camera of
        /// this gating group gets a CameraModel whose change event is subscribed. Only cameras with
        /// at least one enabled preset get a CameraVM and a truth table.
        /// </summary>
        public IList<TruthTableVM> TruthTableCollection
        {
            get
            {
                if (truthTableCollection == null)
                {
                    // The typed range variable casts each allocated camera to CCameraProps,
                    // throwing InvalidCastException on any element of another type.
                    var cameraModels = (from DmsProtocol_V1.CCameraProps x in this.KernelManager.GetAllAllocatedCameras()
                                        where x.GatingGroupStackLocationID.Equals(GatingGroup.StackLocationID)
                                        select new CameraModel(x, this.ConfigModel))
                                        ?.ToList();
                    cameraModels?.AsParallel().ForAll(x => x.TruthConfigsManagerModel.TruthConfigChangedEvent += TruthConfigsManagerModel_TruthConfigChangedEvent);
                    CameraPropsVM = (from x in cameraModels
                                     where x.Camera.CameraPreset.Any(a => a.IsEnabled)
                                     select new CameraVM(x)).ToList(); ;

                    truthTableCollection = CameraPropsVM?.Select(x => new TruthTableVM(x))?.ToList();
                }
                return truthTableCollection;
            }
        }

        public TruthTableViewPortVM ViewPortVM { get; }

        public TruthMatrixGridProjection ProjectionList { get; protected set; }
        public VirtualTruthModelsMaintainer VirtualTruthModelsMaintainer { get; private set; }

        private ICommand clearCommand;

        /// <summary>
        /// Looks up the gating group once; ProjectionList and VirtualTruthModelsMaintainer stay
        /// null until Init is called.
        /// </summary>
        public TruthMatrixVM(ConfigModel configModel, CLocationID ggStackLocationID)
        {
            this.ConfigModel = configModel;
            this.KernelManager = BusinessManager.Manager.KrnlManager;

            this.GatingGroup = this.KernelManager.GetGatingGroup(ggStackLocationID);
            this.ViewPortVM = new TruthTableViewPortVM(this);
        }

        #region Commands

        public ICommand ClearCommand
        {
            get
            {
                if (this.clearCommand == null)
                {
                    // Created once and reused; only a CameraHeader parameter has any effect.
                    this.clearCommand = new RelayCommand(param => this.ClearTruthTable(param));
                }
                return this.clearCommand;
            }
        }

        #endregion Commands

        #region Private methods

        /// <summary>
        /// Matches the table by camera name, takes the first match, and clears all its truth
        /// configs only after the user confirms the warning.
        /// </summary>
        private void ClearTruthTable(object obj)
        {
            if (obj is CameraHeader camera)
            {
                var truthTable = this.TruthTableCollection.FirstOrDefault(x => x.CameraName == camera.CameraName);
                if (truthTable != null)
                {
                    if (C1MessageBox.Show(string.Format(Properties.Resources.ClearTruthConfigWarning, camera.CameraName), Properties.Resources.Warning, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        truthTable.CameraVM.Model.ClearAllTruthConfigs();
                    }
                }
            }
        }

        /// <summary>
        /// Null cells are dropped first. A single cell that is already selected, or any cell in
        /// roll mode, advances to its next state and becomes the remembered cell. An unselected
        /// cell in select mode is only selected, and the previously remembered one is deselected.
        /// Several cells in roll mode are ignored.
        /// </summary>
        internal void HandleMultiCrosspointManipulation(List<TruthConfigVM> selectedCells)
        {
            IList<TruthConfigVM> validCellList = selectedCells.Where(x => x != null).ToList();

            if (validCellList != null && validCellList.Any())
            {
                TruthConfigVM truthCell = validCellList.First();

                if (validCellList.Count == 1)
                {
                    if (truthCell.IsSelected || ViewPortVM.CellSelectionMode == ECrosspointSelectionMode.RollMode)
                    {
                        this.ExecuteToggleTruthConfigState(truthCell);
                        this.lastSelectedCell = truthCell;
                    }
                    else
                    {
                        if (lastSelectedCell != null && lastSelectedCell != truthCell)
                        {
                            lastSelectedCell.IsSelected = false;
                        }
                        this.lastSelectedCell = truthCell;
                        this.lastSelectedCell.IsSelected = true;
                    }
                }
                else // multiple crosspoints selected
                {
                    // In select mode the dialog is seeded with the first cell's state, and on OK
                    // the chosen state is applied to every cell.
                    if (ViewPortVM.CellSelectionMode == ECrosspointSelectionMode.SelectMode)
                    {
                        var setMultipleTruthConfigUC = new SetMultipleTruthConfigUC(truthCell.TruthConfigState);
                        NestedDialog.ShowDialog(UIServices.GetWindow(typeof(TruthTableDlg)), setMultipleTruthConfigUC, Properties.Resources.SetStates);
                        if (setMultipleTruthConfigUC.IsOk)
                        {
                            Enum.TryParse<ETruthConfigState>(setMultipleTruthConfigUC.TruthConfigState, out var truthConfigState);

                            // The transaction opened before the loop is handed to the bulk stop
                            // command after it, so all the state changes are bracketed as one bulk
                            // operation.
                            var transaction = this.KernelManager.GetNewTransaction();
                            foreach (var cell in validCellList)
                            {
                                SetTruthConfigState(truthConfigState, cell);
                            }
                            this.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
                        }
                        if (lastSelectedCell != null)
                        {
                            lastSelectedCell.IsSelected = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the source cell's state into each target one by one, without the bulk transaction
        /// used for multi-cell edits.
        /// </summary>
        internal void PasteCells(TruthConfigVM copyBaseCell, List<TruthConfigVM> value)
        {
            foreach (var item in value)
            {
                SetTruthConfigState(copyBaseCell.TruthConfigState, item);
            }
        }
        /// <summary>
        /// Trace: with A remembered and B nudged, A is deselected, then B is remembered and
        /// selected. Nudging the remembered, still selected cell again changes nothing.
        /// </summary>
        internal void HandleAttenuationChanges(TruthConfigVM nudgedItem)
        {
            if (this.lastSelectedCell != null && this.lastSelectedCell != nudgedItem)
            {
                this.lastSelectedCell.IsSelected = false;
            }
            if (this.lastSelectedCell == null || !this.lastSelectedCell.IsSelected)
            {
                this.lastSelectedCell = nudgedItem;
                this.lastSelectedCell.IsSelected = true;
            }
        }

        /// <summary>
        /// Replaces ProjectionList, so the grid rows are rebuilt from scratch. The controller list
        /// comes from the first truth table and is reused for every camera; ToDictionary throws if
        /// that list holds the same controller twice.
        /// </summary>
        internal void Init()
        {
            ProjectionList = new TruthMatrixGridProjection(this);
            VirtualTruthModelsMaintainer = new VirtualTruthModelsMaintainer();
            if (this.TruthTableCollection.Any())
            {
                var controllers = TruthTableCollection.First().Controllers;
                var IDToControllerDic = controllers.ToDictionary(x => x, x => x.SpecificControllers);
                foreach (var truthTableVM in TruthTableCollection)
                {
                    foreach (var controller in controllers)
                    {
                        // Row order for each camera and controller: the controller row and its
                        // cells per preset, then each specific controller row with its own cells.
                        this.ProjectionList.Add(new TruthTableContent(0, truthTableVM.CameraVM, controller));
                        foreach (var camConfig in truthTableVM.CameraPresets)
                        {
                            // ExistingTruthConfig is rebuilt on each call, so every cell rescans
                            // the configs of all listed cameras.
                            this.AddTruthConfig(this.ExistingTruthConfig, camConfig, controller);
                        }
                        foreach (var internalController in IDToControllerDic[controller])
                        {
                            this.ProjectionList.Add(new TruthTableContent(0, truthTableVM.CameraVM, internalController));
                            foreach (var camConfig in truthTableVM.CameraPresets)
                            {
                                this.AddTruthConfig(ExistingTruthConfig, camConfig, internalController);
                            }
                        }
                    }
                }
                foreach (var content in this.ProjectionList)
                {
                    // Controllers and headers are shared by many entries, so removing before
                    // adding keeps one subscription of this handler per object.
                    content.Controller.ExpansionToggleEvent -= ExpansionToggleEvent;
                    content.Header.ExpansionToggleEvent -= ExpansionToggleEvent;

                    content.Controller.ExpansionToggleEvent += ExpansionToggleEvent;
                    content.Header.ExpansionToggleEvent += ExpansionToggleEvent;
                }
                // The first camera starts expanded, and RaiseCellProjection then forces both a
                // regrouping and a reload on the grid's next read.
                TruthTableCollection.First().CameraVM.IsExpanded = true;

                RaiseCellProjection();
            }
        }

        /// <summary>
        /// The next state is chosen by the cell's model and applied through its camera's truth
        /// config manager, the same path an explicit set takes.
        /// </summary>
        private void ExecuteToggleTruthConfigState(object truthConfigVM)
        {
            if (truthConfigVM is TruthConfigVM item)
            {
                var configState = item.Model.GetNextTruthConfigState();
                item.Model.CameraModel.TruthConfigsManagerModel.SetTruthConfigState(item.Model, configState);
            }
        }

        private void SetTruthConfigState(ETruthConfigState state, TruthConfigVM item)
        {
            item.Model.CameraModel.TruthConfigsManagerModel.SetTruthConfigState(item.Model, state);
        }

        /// <summary>
        /// Matches on both the preset's and the controller's room location. With no stored config,
        /// a placeholder CTruthConfig carrying only those two IDs is wrapped instead. Both kinds
        /// are registered so that later change events find them by the same pair.
        /// </summary>
        private void AddTruthConfig(IList<TruthConfigModel> existingTruthConfig, CameraPresetVM camConfig, ICameraController item)
        {
            var truthConfig = existingTruthConfig.FirstOrDefault(x => x.CameraPresetRoomLocationID.Equals(camConfig.RoomLocationID) && x.ControllerRoomLocationID.Equals(item.RoomLocationID));
            if (truthConfig != null)
            {
                this.VirtualTruthModelsMaintainer.Add(truthConfig);
                this.ProjectionList.Add(new TruthConfigVM(truthConfig, camConfig, item));
            }
            else
            {
                var newConfig = new CTruthConfig()
                {
                    CameraPresetRoomLocationID = camConfig.RoomLocationID,
                    ControllerRoomLocationID = item.RoomLocationID,
                };
                var newModel = new TruthConfigModel(newConfig, camConfig.Model.CameraModel);
                this.VirtualTruthModelsMaintainer.Add(newModel);
                this.ProjectionList.Add(new TruthConfigVM(newModel, camConfig, item));
            }
        }

        /// <summary>
        /// Only the flat row list is rebuilt, not the grouping; while a reload is pending further
        /// toggles raise nothing, so several toggles before the grid reads collapse into one
        /// refresh.
        /// </summary>
        private void ExpansionToggleEvent(object sender, EventArgs e)
        {
            if (!this.ProjectionList.ReloadEntries)
            {
                this.ProjectionList.ReloadEntries = true;
                RaisePropertyChanged(nameof(ProjectionList));
            }
        }
        /// <summary>
        /// Marks both the grouping and the row list stale; the ReloadEntries setter already raises
        /// VisibleEntries, and ProjectionList is raised too for bindings on the projection itself.
        /// </summary>
        private void RaiseCellProjection()
        {
            if (ProjectionList != null)
            {
                this.ProjectionList.ReCompileGrouping = true;
                this.ProjectionList.ReloadEntries = true;
                RaisePropertyChanged(nameof(ProjectionList));
            }
        }

        private void TruthConfigsManagerModel_TruthConfigChangedEvent(object sender, TruthConfigChangedEventArgs e)
        {
            // The key is the pair of preset room location and controller room location, the same
            // pair AddTruthConfig registered; a null result is skipped.
            var t = this.VirtualTruthModelsMaintainer[new Tuple<CLocationID, CLocationID>(e.TruthConfig.CameraPresetRoomLocationID, e.TruthConfig.ControllerRoomLocationID)];
            if (t != null)
            {
                // A removed config is replaced by a clone in the UNDEF state, so the cell keeps a
                // model showing the default state.
                if (e.ChangeType == ETruthConfigChangeType.Removed)
                {
                    var dummyTruthConfig = e.TruthConfig.Clone() as CTruthConfig;
                    dummyTruthConfig.TruthConfigState = (short)ETruthConfigState.UNDEF;
                    t.SetDataModelObject(dummyTruthConfig); // restoring model to default
                }
                else
                {
                    t.SetDataModelObject(e.TruthConfig);
                }
            }
        }

        #endregion Private methods

        /// <summary>
        /// Detaches the expansion handlers from every entry's controller and header and the change
        /// handlers from each listed camera model, then disposes the camera view models before the
        /// base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ProjectionList?.AsParallel().ForAll(x => x.Controller.ExpansionToggleEvent -= ExpansionToggleEvent);
            ProjectionList?.AsParallel().ForAll(x => x.Header.ExpansionToggleEvent -= ExpansionToggleEvent);

            this.CameraPropsVM?.AsParallel().ForAll(x => x.Model.TruthConfigsManagerModel.TruthConfigChangedEvent -= TruthConfigsManagerModel_TruthConfigChangedEvent);

            CameraPropsVM?.AsParallel().ForAll(x => x.Dispose());
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Bindable camera column header holding name, width and position; each setter raises its
    /// change even when the value is the same.
    /// </summary>
    public class CameraHeader : ViewModelBase
    {
        private string camName;
        private double totalWidth;
        private double left;
        private double top;

        public string ClearCommandText => string.Format(Properties.Resources.ClearAllTruthConfigs, CameraName);
        public string CameraName
        {
            get => this.camName;
            set
            {
                this.camName = value;
                RaisePropertyChanged(nameof(CameraName));
            }
        }

        public double TotalColumnWidth
        {
            get => this.totalWidth;
            set
            {
                this.totalWidth = value;
                RaisePropertyChanged(nameof(TotalColumnWidth));
            }
        }

        public double Left
        {
            get => this.left;
            set
            {
                this.left = value;
                RaisePropertyChanged(nameof(Left));
            }
        }

        public double Top
        {
            get => this.top;
            set
            {
                this.top = value;
                RaisePropertyChanged(nameof(Top));
            }
        }
        public CameraHeader(string cameraName, double totalColumnWidth)
        {
            CameraName = cameraName;
            TotalColumnWidth = totalColumnWidth;
        }
    }
}
