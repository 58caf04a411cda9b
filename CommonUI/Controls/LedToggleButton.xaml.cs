/*
 * User control that pairs a toggle button with a status LED, a text label and an indeterminate
 * overlay, all named elements of its XAML. Dependency property callbacks push values into those
 * elements: ActiveState picks the LED brush or shows the overlay, the two status brushes repaint
 * the LED when they match the toggle's checked state, and Text fills the label. Through
 * ICommandSource it takes a command and enables or disables itself whenever that command raises
 * CanExecuteChanged. ActiveStateBoolConverter turns ActiveState into a checked flag and back, with
 * Indeterminate becoming false.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace CommonUI.Controls
{
    /// <summary>
    /// Interaction logic for LedToggleButton.xaml
    /// </summary>
    public partial class LedToggleButton : UserControl, ICommandSource
    {
        public LedToggleButton()
        {
            InitializeComponent();
        }

        public static DependencyProperty InactiveStatusBrushProperty = DependencyProperty.Register("InactiveStatusBrush", typeof(Brush), typeof(LedToggleButton),
            new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromRgb(61, 2, 2)), new PropertyChangedCallback(OnInactiveStatusBrushChange)));
        public Brush InactiveStatusBrush
        {
            get { return (Brush)GetValue(InactiveStatusBrushProperty); }
            set { SetValue(InactiveStatusBrushProperty, value); }
        }
        /// <summary>
        /// Repaints the LED only while the toggle is unchecked; a null (indeterminate) IsChecked
        /// counts as unchecked through the ?? false. While checked, the new brush shows only once
        /// ActiveState next switches to Off.
        /// </summary>
        private static void OnInactiveStatusBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton _this = (LedToggleButton)sender;
            Brush newBrush = (Brush)e.NewValue;
            if ((_this.toggleButton.IsChecked ?? false) == false)
            {
                _this.StatusControl.Background = newBrush;
            }
        }

        public static DependencyProperty ActiveStatusBrushProperty = DependencyProperty.Register("ActiveStatusBrush", typeof(Brush), typeof(LedToggleButton),
            new FrameworkPropertyMetadata(new SolidColorBrush(Colors.Red), new PropertyChangedCallback(OnActiveStatusBrushChange)));
        public Brush ActiveStatusBrush
        {
            get { return (Brush)GetValue(ActiveStatusBrushProperty); }
            set { SetValue(ActiveStatusBrushProperty, value); }
        }
        /// <summary>
        /// Counterpart of the inactive callback: it applies only while IsChecked is exactly true,
        /// so both null and false leave the LED as it is.
        /// </summary>
        private static void OnActiveStatusBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton _this = (LedToggleButton)sender;
            Brush newBrush = (Brush)e.NewValue;
            if (_this.toggleButton.IsChecked == true)
            {
                _this.StatusControl.Background = newBrush;
            }
        }

        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate", typeof(bool), typeof(LedToggleButton),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIndeterminateChange)));
        [Category("IPropertyControl")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }
        /// <summary>
        /// Hidden, unlike Collapsed, keeps the overlay's layout space, so showing or hiding it does
        /// not resize the control.
        /// </summary>
        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton _this = sender as LedToggleButton;
            if ((bool)e.NewValue == true)
            {
                _this.IndeterminateControl.Visibility = Visibility.Visible;
            }
            else
            {
                _this.IndeterminateControl.Visibility = Visibility.Hidden;
            }
        }

        public static DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(LedToggleButton),
            new FrameworkPropertyMetadata("Button", new PropertyChangedCallback(OnTextChange)));
        [Category("Common Properties")]
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton _this = sender as LedToggleButton;
            _this.LabelControl.Content = (string)e.NewValue;
        }

        public static DependencyProperty ActiveStateProperty = DependencyProperty.Register("ActiveState", typeof(ControlsCommon.EActiveState), typeof(LedToggleButton),
            new FrameworkPropertyMetadata(ControlsCommon.EActiveState.Off, new PropertyChangedCallback(OnActiveStateChange)));
        [Category("Common Properties")]
        public ControlsCommon.EActiveState ActiveState
        {
            get { return (ControlsCommon.EActiveState)GetValue(ActiveStateProperty); }
            set { SetValue(ActiveStateProperty, value); }
        }
        /// <summary>
        /// Indeterminate shows the overlay and leaves the LED colour as it was; leaving it clears
        /// the overlay. Off and On change the LED colour.
        /// </summary>
        private static void OnActiveStateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast plus null check turns a sender of another type into a no-op.
            LedToggleButton _this = sender as LedToggleButton;
            if (_this != null)
            {
                if ((ControlsCommon.EActiveState)e.OldValue == ControlsCommon.EActiveState.Indeterminate)
                {
                    // Setting Indeterminate runs OnIndeterminateChange, which hides the overlay;
                    // the new state's case then sets the LED brush. Example: going from
                    // Indeterminate to On clears the overlay and paints ActiveStatusBrush.
                    _this.Indeterminate = false;
                }
                switch ((ControlsCommon.EActiveState)e.NewValue)
                {
                    case ControlsCommon.EActiveState.Off:
                        _this.StatusControl.Background = _this.InactiveStatusBrush;
                        break;
                    case ControlsCommon.EActiveState.On:
                        _this.StatusControl.Background = _this.ActiveStatusBrush;
                        break;
                    case ControlsCommon.EActiveState.Indeterminate:
                        _this.Indeterminate = true;
                        break;
                    // Any state not listed above is shown like Off.
                    default:
                        _this.StatusControl.Background = _this.InactiveStatusBrush;
                        break;
                }
            }
        }

        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(LedToggleButton), new PropertyMetadata(null, OnCommandChanged));
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// WPF calls this for every change of Command, including setting it to null, so the handler
        /// moves from the old command to the new one.
        /// </summary>
        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LedToggleButton)d).HookUpCommand((ICommand)e.OldValue, (ICommand)e.NewValue);
        }

        private void HookUpCommand(ICommand oldCommand, ICommand newCommand)
        {
            if (null != oldCommand)
            {
                RemoveCommand(oldCommand);
            }
            AddCommand(oldCommand, newCommand);
        }
        /// <summary>
        /// Delegates built from the same method on the same instance compare equal, so this freshly
        /// made handler removes the one added earlier.
        /// </summary>
        private void RemoveCommand(ICommand oldCommand)
        {
            EventHandler handler = new(CanExecuteChanged);
            oldCommand.CanExecuteChanged -= handler;
        }
        /// <summary>
        /// The field keeps a strong reference to the subscribed handler. RoutedCommand forwards
        /// CanExecuteChanged to CommandManager.RequerySuggested, which holds only weak references,
        /// so without the field the handler could be collected. A second removal from oldCommand
        /// finds nothing when the handler was added once, and leaves that command unchanged.
        /// </summary>
        private void AddCommand(ICommand oldCommand, ICommand newCommand)
        {
            EventHandler handler = new(CanExecuteChanged);
            canExecuteChangedHandler = handler;
            if (newCommand != null)
            {
                newCommand.CanExecuteChanged += canExecuteChangedHandler;
            }
            if (oldCommand != null)
            {
                oldCommand.CanExecuteChanged -= canExecuteChangedHandler;
            }
        }
        /// <summary>
        /// Enables the control when the command can run and disables it otherwise; with no command,
        /// IsEnabled is left as it is. It runs only when the command raises CanExecuteChanged, not
        /// when Command is assigned.
        /// </summary>
        private void CanExecuteChanged(object sender, EventArgs e)
        {
            if (Command != null)
            {
                // Routed commands are queried against CommandTarget so they route from that
                // element; when CommandTarget is null, WPF uses the element with keyboard focus. A
                // plain ICommand takes only the parameter.
                if (Command is RoutedCommand command)
                {
                    if (command.CanExecute(CommandParameter, CommandTarget))
                    {
                        IsEnabled = true;
                    }
                    else
                    {
                        IsEnabled = false;
                    }
                }
                else
                {
                    if (Command.CanExecute(CommandParameter))
                    {
                        IsEnabled = true;
                    }
                    else
                    {
                        IsEnabled = false;
                    }
                }
            }
        }

        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(LedToggleButton), new PropertyMetadata(null));
        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set { SetValue(CommandParameterProperty, value); }
        }

        public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.Register("CommandTarget", typeof(IInputElement), typeof(LedToggleButton), new UIPropertyMetadata((PropertyChangedCallback)null));
        public IInputElement CommandTarget
        {
            get => (IInputElement)GetValue(CommandTargetProperty);
            set { SetValue(CommandTargetProperty, value); }
        }

        /// <summary>
        /// Holds the handler last subscribed by AddCommand and is replaced on every Command change.
        /// </summary>
        private EventHandler canExecuteChangedHandler;

        /// <summary>
        /// The default brush comes from one call made when the type is initialised, and it is
        /// shared by all instances that keep the default.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register("IndeterminateBrush", typeof(Brush), typeof(LedToggleButton),
            new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush()));
        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, value); }
        }

        private static void OnToggleStatusChange(DependencyObject sender)
        {
        }


    }
    public class ActiveStateBoolConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-EActiveState value yields null rather than false.
            if (!(value is ControlsCommon.EActiveState))
                return null;
            else
            {
                // On maps to true; Off, Indeterminate and any other state map to false.
                if ((ControlsCommon.EActiveState)value == ControlsCommon.EActiveState.On)
                    return true;
                else
                    return false;
            }


        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null IsChecked arrives as null, fails the bool test and returns null. ConvertBack
            // never produces Indeterminate: true becomes On and false becomes Off.
            if (!(value is bool))
                return null;
            else
            {
                if ((bool)value == true)
                    return ControlsCommon.EActiveState.On;
                else
                    return ControlsCommon.EActiveState.Off;
            }
        }

        #endregion
    }


}
