/*
 * Holds the view state of the matrix grid: selected and nudged cells, header sizes, zoom, font
 * size and cell selection mode. Cell actions are passed on to the owning MatrixVM. The zoom level
 * is saved to application settings, with a separate setting for mini-matrix mode, and mapped to a
 * numeric zoom value. Each change to that value shifts item height and font size by the same
 * amount. Setting SelectedCells either applies the selection through MatrixVM or, depending on the
 * mode, acts as a two-step copy and paste.
 */
using MacroCommand.CommandComponents;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Common.Helpers;
using System.Collections.Generic;
using Common;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class ViewPortVM : ViewModelBase
    {
        private List<MatrixEntryVM> selectedCells = new List<MatrixEntryVM>();
        private MatrixEntryVM nudgedItem;
        private GridLength rowHeaderWidth = new GridLength(120);
        private GridLength columnHeaderHeight = new GridLength(120);
        private double itemHeight = 24;
        private double zoomValue = 1;
        private double fontSize = 12;
        private double itemHeightDefault = 24;
        private double zoomValueDefault = 1;
        private double fontSizeDefault = 12;
        /// <summary>
        /// Copy source for paste-style selection: the first cell of a selection made while none is
        /// held. Later non-empty selections paste from it, and an empty or null selection clears
        /// it.
        /// </summary>
        private MatrixEntryVM copyBaseCell;
        private ECrosspointSelectionMode crosspointSelectionMode;
        private bool resetScroll;
        public ViewPortVM(MatrixVM matrixVM)
        {
            MatrixVM = matrixVM;
            // The ZoomValue setter shifts itemHeight and fontSize without raising their
            // notifications, so these hooks keyed on ZoomValue raise them.
            ViewModelSupport.Extensions.Register(this, nameof(ZoomValue), () => { RaisePropertyChanged(nameof(ItemHeight)); });
            ViewModelSupport.Extensions.Register(this, nameof(ZoomValue), () => { RaisePropertyChanged(nameof(FontSize)); });

            // MatrixVM must already be set, because ZoomLevel reads its mini-matrix flag. Starting
            // from zoom 1, height 24 and font 12, a saved Large gives zoom 10, a change of 9,
            // height 33 and font 21; a saved Small changes nothing.
            SetZoomValue(ZoomLevel);
        }

        public MatrixVM MatrixVM { get; }
        public List<MatrixEntryVM> SelectedCells
        {
            get => selectedCells;
            set
            {
                // This is a reference comparison, so assigning the same list instance again does
                // nothing even if its contents changed.
                if (selectedCells != value)
                {
                    selectedCells = value;
                    // Select and Roll modes act on the selection directly. In any other mode,
                    // selections work as copy and paste.
                    if (CellSelectionMode == ECrosspointSelectionMode.SelectMode || CellSelectionMode == ECrosspointSelectionMode.RollMode)
                    {
                        MatrixVM.HandleMultiCrosspointManipulation(selectedCells);
                    }
                    else
                    {
                        if (copyBaseCell == null)
                        {
                            if (value != null && value.Any())
                            {
                                // Selecting cell A with no base held only records A; nothing is
                                // pasted yet.
                                copyBaseCell = value.First();
                            }
                        }
                        else
                        {
                            if (value != null && value.Any())
                            {
                                // After A is recorded, selecting [B, C] pastes from A into B and
                                // C. The base stays A, so every later non-empty selection pastes
                                // from A again.
                                MatrixVM.PasteCells(copyBaseCell, value);
                            }
                            else
                            {
                                copyBaseCell = null;
                            }
                        }
                    }
                    RaisePropertyChanged(nameof(SelectedCells));
                }
            }
        }
        public MatrixEntryVM NudgedItem
        {
            get => nudgedItem;
            set
            {
                if (nudgedItem != value)
                {
                    nudgedItem = value;
                    RaisePropertyChanged(nameof(NudgedItem));
                    // Clearing the nudged cell to null skips attenuation handling, and re-setting
                    // the same cell does not repeat it.
                    if (nudgedItem != null)
                    {
                        MatrixVM.HandleAttenuationChanges(nudgedItem);
                    }
                }
            }
        }


        public double ZoomValue
        {
            get => zoomValue;
            set
            {
                if (zoomValue != value)
                {
                    // Works by delta rather than by absolute size. Small to Medium is 1 to 5, a
                    // change of 4, moving height from 24 to 28 and font from 12 to 16. Because of
                    // this, a direct set of ItemHeight or FontSize offsets every later zoom
                    // result.
                    double change = value - zoomValue;
                    itemHeight += change;
                    fontSize += change;
                    zoomValue = value;
                    RaisePropertyChanged(nameof(ZoomValue));
                }
            }
        }

        public double ItemHeight
        {
            get
            {
                return itemHeight;
            }
            set
            {
                if (itemHeight != value)
                {
                    itemHeight = value;
                    RaisePropertyChanged(nameof(ItemHeight));
                }
            }
        }

        /// <summary>
        /// Exposes only the numeric part of the GridLength, whatever its unit type.
        /// </summary>
        public double RowHeaderWidth => RowHeaderGridWidth.Value;
        public double ColumnHeaderHeight => ColumnHeaderGridHeight.Value;

        public GridLength RowHeaderGridWidth
        {
            get => rowHeaderWidth;
            set
            {
                // There is no equality check here, so every set raises both the grid-length
                // notification and the derived numeric one.
                rowHeaderWidth = value;
                RaisePropertyChanged(nameof(RowHeaderGridWidth));
                RaisePropertyChanged(nameof(RowHeaderWidth));
            }
        }

        public GridLength ColumnHeaderGridHeight
        {
            get => columnHeaderHeight;
            set
            {
                columnHeaderHeight = value;
                RaisePropertyChanged(nameof(ColumnHeaderGridHeight));
                RaisePropertyChanged(nameof(ColumnHeaderHeight));
            }
        }

        public double FontSize
        {
            get => fontSize;
            set
            {
                fontSize = value;
                RaisePropertyChanged(nameof(FontSize));
            }
        }


        public ECrosspointSelectionMode CellSelectionMode
        {
            get => crosspointSelectionMode;
            set
            {
                crosspointSelectionMode = value;
                RaisePropertyChanged(nameof(CellSelectionMode));
            }
        }

        public string SelectedCellSelectionMode
        {
            get => EnumDescription.GetDescription(CellSelectionMode);
            set => CellSelectionMode = value.GetValueFromDescription<ECrosspointSelectionMode>();
        }
        /// <summary>
        /// Built anew from the enum descriptions on every read.
        /// </summary>
        public static List<string> SelectedCellSelectionModeList => CommonMethods.GetEnumDescriptions(typeof(ECrosspointSelectionMode));

        public string SelectedZoomLevel
        {
            get => EnumDescription.GetDescription(ZoomLevel);
            set
            {
                ZoomLevel = value.GetValueFromDescription<EMatrixZoomLevel>();
                RaisePropertyChanged(nameof(SelectedZoomLevel));
            }
        }

        public static List<string> ZoomLevelList => CommonMethods.GetEnumDescriptions(typeof(EMatrixZoomLevel));



        public EMatrixZoomLevel ZoomLevel
        {
            // Read from settings on every access rather than cached, with mini-matrix mode using
            // its own setting.
            get => MatrixVM.IsMiniMatrixMode ? Settings.Default.MiniMatrixZoomLevel.ValueOf<EMatrixZoomLevel>() : Settings.Default.MatrixZoomLevel.ValueOf<EMatrixZoomLevel>();
            set
            {
                if (MatrixVM.IsMiniMatrixMode)
                {
                    Settings.Default.MiniMatrixZoomLevel = value.ToString();
                }
                else
                {
                    Settings.Default.MatrixZoomLevel = value.ToString();
                }
                // Saved before notifying, then mapped to a numeric zoom, so the chosen level
                // persists to the next session.
                Settings.Default.Save();
                RaisePropertyChanged(nameof(ZoomLevel));
                SetZoomValue(value);
            }
        }

        public bool ResetScroll
        {
            get => resetScroll;
            set
            {
                resetScroll = value;
                RaisePropertyChanged(nameof(ResetScroll));
            }
        }


        private ICommand resetViewCommand;
        public ICommand ResetViewCommand => resetViewCommand ??= new RelayCommand(param => ExecuteResetViewCommand());

        private void ExecuteResetViewCommand()
        {
            // Goes through the ZoomLevel setter, so the reset to Small is also saved to settings.
            SelectedZoomLevel = EnumDescription.GetDescription(EMatrixZoomLevel.Small);
            // Toggled rather than set, so every reset changes the value and a bound view sees a
            // change each time.
            ResetScroll = !ResetScroll;
        }

        private void SetZoomValue(EMatrixZoomLevel value)
        {
            // Any level other than these three leaves ZoomValue, and with it height and font,
            // unchanged.
            switch (value)
            {
                case EMatrixZoomLevel.Small:
                    ZoomValue = 1;
                    break;
                case EMatrixZoomLevel.Medium:
                    ZoomValue = 5;
                    break;
                case EMatrixZoomLevel.Large:
                    ZoomValue = 10;
                    break;
            }
        }
    }
}
