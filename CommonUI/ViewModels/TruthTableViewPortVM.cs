/*
 * Holds view state for the truth-table grid and turns grid interactions into calls on
 * TruthMatrixVM. Setting SelectedCells routes the selection by the current mode. In select and
 * roll modes the selection goes to the matrix straight away; in any other mode it runs a two-step
 * copy and paste that uses copyBaseCell. Setting NudgedItem passes attenuation changes for one
 * TruthConfigVM to the matrix. Header sizes, row height and a scroll-reset flag are plain bindable
 * values, and the mode is exposed both as an enum and as its description string.
 */
using MacroCommand.CommandComponents;
using Common;
using Common.Helpers;
using CommonUI.Interfaces;
using static CommonUI.Enumerations;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonUI.ViewModels
{
    public class TruthTableViewPortVM : ViewModelSupport.ViewModelBase
    {
        /// <summary>
        /// The default row height is 24.
        /// </summary>
        private double itemHeight = 24d;
        private IContent nudgedItem;

        private List<IContent> selectedCells = new();
        private GridLength rowHeaderWidth;
        private GridLength columnHeaderHeight;
        /// <summary>
        /// This is the source cell for the copy mode. While it is null, the next non-empty
        /// selection becomes the source.
        /// </summary>
        private IContent? copyBaseCell = null;
        private ECrosspointSelectionMode crosspointSelectionMode;
        private bool resetScroll;

        public TruthTableViewPortVM(TruthMatrixVM matrixVM)
        {
            MatrixVM = matrixVM;
            // Sets the initial header sizes in pixels.
            columnHeaderHeight = new GridLength(88.80000000000001, GridUnitType.Pixel);
            rowHeaderWidth = new GridLength(120d, GridUnitType.Pixel);
        }

        public TruthMatrixVM MatrixVM { get; }

        public List<IContent> SelectedCells
        {
            get => selectedCells;
            set
            {
                // This is a reference comparison, so assigning the same list instance again does
                // nothing, even if its contents have changed.
                if (selectedCells != value)
                {
                    selectedCells = value;
                    // In select and roll modes, each selection goes straight to the matrix. Any
                    // item that is not a TruthConfigVM is passed on as null.
                    if (CellSelectionMode == ECrosspointSelectionMode.SelectMode || CellSelectionMode == ECrosspointSelectionMode.RollMode)
                    {
                        MatrixVM.HandleMultiCrosspointManipulation(selectedCells.Select(x => x as TruthConfigVM).ToList());
                    }
                    else
                    {
                        // The copy cycle works like this. The first non-empty selection stores its
                        // first cell as the source. Each later non-empty selection pastes that
                        // source onto all selected cells. An empty or null selection clears the
                        // source, so the next selection starts a new copy.
                        if (copyBaseCell == null)
                        {
                            //Copy base
                            if (value?.Any() ?? false)
                            {
                                copyBaseCell = value.First();
                            }
                        }
                        else
                        {
                            if (value?.Any() ?? false)
                            {
                                // Selected items that are not TruthConfigVM reach PasteCells as
                                // null, just as the source does if it is not one.
                                MatrixVM.PasteCells(copyBaseCell as TruthConfigVM, value.Select(x => x as TruthConfigVM).ToList());
                            }
                            else
                            {
                                copyBaseCell = null;
                            }
                        }
                    }
                    RaisePropertyChanged("SelectedCells");
                }
            }
        }

        public IContent NudgedItem
        {
            get => nudgedItem;
            set
            {
                // Only TruthConfigVM values are accepted. Null or any other content type is
                // ignored, so this setter cannot clear the nudged item.
                if (nudgedItem != value && value is TruthConfigVM)
                {
                    nudgedItem = value;
                    RaisePropertyChanged("NudgedItem");
                    if (nudgedItem != null)
                    {
                        MatrixVM.HandleAttenuationChanges(nudgedItem as TruthConfigVM);
                    }
                }
            }
        }

        public double ItemHeight
        {
            get => itemHeight;
            set
            {
                if (itemHeight != value)
                {
                    itemHeight = value;
                    RaisePropertyChanged("ItemHeight");
                }
            }
        }

        /// <summary>
        /// This is the pixel value of the grid length. The grid-length setter also raises this
        /// name, so bindings to the double stay in step.
        /// </summary>
        public double RowHeaderWidth => RowHeaderGridWidth.Value;

        public double ColumnHeaderHeight => ColumnHeaderGridHeight.Value;

        public GridLength RowHeaderGridWidth
        {
            get => rowHeaderWidth;
            set
            {
                // Both names are raised so that bindings to the GridLength and to the derived
                // double both update.
                rowHeaderWidth = value;
                RaisePropertyChanged("RowHeaderGridWidth");
                RaisePropertyChanged("RowHeaderWidth");
            }
        }

        public GridLength ColumnHeaderGridHeight
        {
            get => columnHeaderHeight;
            set
            {
                // Both names are raised so that bindings to the GridLength and to the derived
                // double both update.
                columnHeaderHeight = value;
                RaisePropertyChanged("ColumnHeaderGridHeight");
                RaisePropertyChanged("ColumnHeaderHeight");
            }
        }

        public ECrosspointSelectionMode CellSelectionMode
        {
            get => crosspointSelectionMode;
            set
            {
                crosspointSelectionMode = value;
                RaisePropertyChanged("CellSelectionMode");
            }
        }

        public string SelectedCellSelectionMode
        {
            get => CellSelectionMode.GetDescription();
            // Parses the description string back to the enum and assigns it through
            // CellSelectionMode, so that setter's change notification fires.
            set => CellSelectionMode = value.GetValueFromDescription<ECrosspointSelectionMode>();
        }

        /// <summary>
        /// Gets the list of possible cell selection modes from the ECrosspointSelectionMode enum.
        /// </summary>
        public static List<string> SelectedCellSelectionModeList => CommonMethods.GetEnumDescriptions(typeof(ECrosspointSelectionMode));

        public bool ResetScroll
        {
            get => resetScroll;
            set
            {
                // The notification is raised on every set, even when the value is unchanged, so
                // assigning the same value again still signals the view.
                resetScroll = value;
                RaisePropertyChanged("ResetScroll");
            }
        }
    }
}
