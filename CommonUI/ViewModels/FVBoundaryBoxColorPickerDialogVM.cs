/*
 * Backs a dialog for choosing a boundary box's background colour and opacity. The constructor
 * seeds opacity, colour and hex text from the caller and picks a title from the edit flag, and the
 * view binds to these properties. The OK command writes a PickedColorItem into the view's Result
 * and then closes the view, so the view passed in must still exist when the command runs.
 */
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Views;
using System;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;
using CommonUI.Models;
using CommonUI.Properties;

namespace CommonUI.ViewModels
{
    public class FVBoundaryBoxColorPickerDialogVM : SimpleViewModelBase
    {
        /// <summary>
        /// Written without a leading '#', in the same form as the constructor's background
        /// argument.
        /// </summary>
        public const string DEFAULT_BACKGROUND_COLOR = "a5acb7";

        private BoundaryBoxColorPickerDialog _view;
        private ICommand _okButtonClickedCommand;
        private Color _colorPicked;
        private double _currentOpacity;
        private string _title;

        public Color ColorPicked
        {
            get
            {
                return _colorPicked;
            }
            set
            {
                _colorPicked = value;
                RaisePropertyChanged(nameof(ColorPicked));
            }
        }

        public double CurrentOpacity
        {
            get
            {
                return _currentOpacity;
            }
            set
            {
                // Opacity is kept to two decimals, so 0.456 becomes 0.46. The percentage text is
                // raised in the same step because it is derived from this value.
                _currentOpacity = Math.Round(value, 2);
                RaisePropertyChanged(nameof(CurrentOpacity));
                RaisePropertyChanged(nameof(CurrentOpacityAsPercentage));
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }
        public string CurrentOpacityAsPercentage
        {
            get
            {
                // Built from the rounded opacity, so 0.5 gives "50%". It has no setter and changes
                // only through CurrentOpacity.
                return (CurrentOpacity*100).ToString() + "%";
            }
        }
        public string BackgroundColorAsHEX { get; set; }

        public FVBoundaryBoxColorPickerDialogVM(BoundaryBoxColorPickerDialog view, string background, double opacity, string boxName, bool isEdit)
        {
            _view = view;
            CurrentOpacity = opacity;
            // The background arrives without '#', but ColorConverter needs the prefix and throws
            // on text it cannot parse.
            ColorPicked = (Color)ColorConverter.ConvertFromString("#" + background);
            BackgroundColorAsHEX = background;

            if (isEdit)
            {
                Title = Resources.Edit + ":" + boxName;
            }
            else
            {
                Title = Resources.BoundaryBoxOptions;
            }
        }

        #region Commands
        #region OKButtonClickedCommand
        public ICommand OKButtonClickedCommand
        {
            get
            {
                // The command is created on first read and then cached. Its can-execute test
                // always returns true, so the button is never disabled.
                return _okButtonClickedCommand ?? (_okButtonClickedCommand = new RelayCommand(
                    param =>
                    {
                        ExecuteOKButtonClickedCommand(param);
                    }, param =>
                    {
                        return CanExecuteOKButtonClickedCommand(param);
                    }));
            }
        }
        private void ExecuteOKButtonClickedCommand(object param)
        {
            // The result carries BackgroundColorAsHEX, not ColorPicked, together with the rounded
            // opacity.
            _view.Result = new PickedColorItem(BackgroundColorAsHEX, CurrentOpacity);
            _view.Close();
        }
        private bool CanExecuteOKButtonClickedCommand(object param)
        {
            return true;
        }
        #endregion
        #endregion
    }
}
