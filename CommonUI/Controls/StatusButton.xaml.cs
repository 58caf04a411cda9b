/*
 * A clickable status indicator whose dependency properties drive named elements of its XAML: the
 * background of StatusControl for On and Off, the visibility of IndeterminateControl for the
 * indeterminate state, and the content of LabelControl for the text. Each property's change
 * callback pushes the new value into those elements, and nothing is read back from them. A click
 * can toggle ActiveState, then runs the bound ICommand and raises the bubbling Click event. While
 * a command is bound, its CanExecuteChanged notifications drive IsEnabled.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using CommonUI.Interfaces;

#endregion

namespace CommonUI.Controls
{
    using static ControlsCommon;

    [DefaultEvent("Click")]
    public partial class StatusButton : UserControl, IPropertyControl, ICommandSource
    {
        /// <summary>
        /// Delegate that AddCommand last attached to a command's CanExecuteChanged.
        /// </summary>
        private EventHandler canExecuteChangedHandler;
        public StatusButton()
        {
            InitializeComponent();
        }

        #region ActiveState DependencyProperty

        [Category("Common Properties")]
        public EActiveState ActiveState
        {
            get { return (EActiveState)GetValue(ActiveStateProperty); }
            set { this.SetValue(ActiveStateProperty, value); }
        }

        public static DependencyProperty ActiveStateProperty =
            DependencyProperty.Register("ActiveState",
                                        typeof(EActiveState),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata(EActiveState.Off,
                                        OnActiveStateChange));

        /// <summary>
        /// Runs only when ActiveState actually changes. Leaving Indeterminate first clears
        /// Indeterminate, which hides the overlay. Then Off and On paint the matching brush, and
        /// Indeterminate shows the overlay without touching the background. Example: going from On
        /// to Indeterminate keeps the active brush under the overlay, and going from Indeterminate
        /// to Off hides the overlay and paints the inactive brush.
        /// </summary>
        private static void OnActiveStateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var o = sender as StatusButton;

            if (o == null)
            {
                return;
            }

            var state = (EActiveState)e.NewValue;

            if ((EActiveState)e.OldValue == EActiveState.Indeterminate)
            {
                o.Indeterminate = false;
            }

            switch (state)
            {
                case EActiveState.Off:
                    o.StatusControl.Background = o.InactiveStatusBrush;
                    break;
                case EActiveState.On:
                    o.StatusControl.Background = o.ActiveStatusBrush;
                    break;
                case EActiveState.Indeterminate:
                    o.Indeterminate = true;
                    break;
                // Values outside the three named states paint as Off.
                default:
                    o.StatusControl.Background = o.InactiveStatusBrush;
                    break;
            }

        }

        #endregion

        #region InactiveStatusBrush DependencyProperty

        public Brush InactiveStatusBrush
        {
            get { return (Brush)GetValue(InactiveStatusBrushProperty); }
            set { this.SetValue(InactiveStatusBrushProperty, value); }
        }

        public static DependencyProperty InactiveStatusBrushProperty =
            DependencyProperty.Register("InactiveStatusBrush",
                                        typeof(Brush),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromRgb(61, 2, 2)),
                                        OnInactiveStatusBrushChange));


        /// <summary>
        /// A new inactive brush is applied at once only while the state is Off. In On or
        /// Indeterminate it is stored, and the next change to Off reads it.
        /// </summary>
        private static void OnInactiveStatusBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var o = (StatusButton)sender;
            var state = (Brush)e.NewValue;

            // if we're showing the inactive brush, change it.
            if (o.ActiveState == EActiveState.Off)
            {
                o.StatusControl.Background = state;
            }

        }

        #endregion

        #region ActiveStatusBrush DependencyProperty

        public Brush ActiveStatusBrush
        {
            get { return (Brush)GetValue(ActiveStatusBrushProperty); }
            set { this.SetValue(ActiveStatusBrushProperty, value); }
        }

        public static DependencyProperty ActiveStatusBrushProperty =
            DependencyProperty.Register("ActiveStatusBrush",
                                        typeof(Brush),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata(new SolidColorBrush(Colors.Red),
                                        OnActiveStatusBrushChange));


        /// <summary>
        /// A new active brush is applied at once only while the state is On. Otherwise it is
        /// stored, and the next change to On reads it.
        /// </summary>
        private static void OnActiveStatusBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var o = (StatusButton)sender;
            var state = (Brush)e.NewValue;

            // if we're showing the active brush, change it.
            if (o.ActiveState == EActiveState.On)
            {
                o.StatusControl.Background = state;
            }

        }

        #endregion


        #region Indeterminate DependencyProperty

        /// <summary>
        /// OnActiveStateChange sets this when entering and leaving Indeterminate. It can also be
        /// set on its own, which shows or hides the overlay without changing ActiveState.
        /// </summary>
        [Category("IPropertyControl")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { this.SetValue(IndeterminateProperty, value); }
        }

        public static DependencyProperty IndeterminateProperty =
            DependencyProperty.Register("Indeterminate",
                                        typeof(bool),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata(false,
                                        OnIndeterminateChange));

        /// <summary>
        /// Only the overlay's visibility follows this flag, and the status background is left as it
        /// was. The overlay is Collapsed rather than Hidden, so it takes no layout space when
        /// cleared.
        /// </summary>
        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var o = sender as StatusButton;

            if ((bool)e.NewValue)
            {
                o.IndeterminateControl.Visibility = Visibility.Visible;
            }
            else
            {
                o.IndeterminateControl.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region HasComm DependencyProperty

        [Category("IPropertyControl")]
        public bool HasComm
        {
            get { return (bool)GetValue(HasCommProperty); }
            set { this.SetValue(HasCommProperty, value); }
        }

        public static DependencyProperty HasCommProperty =
            DependencyProperty.Register("HasComm",
                                        typeof(bool),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata(false,
                                        OnHasCommChange));

        private static void OnHasCommChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }
        #endregion

        #region Text DependencyProperty

        [Category("Common Properties")]
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }

        public static DependencyProperty TextProperty =
            DependencyProperty.Register("Text",
                                        typeof(string),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata("Button",
                                        OnTextChange));

        /// <summary>
        /// Copies Text into the label. The default "Button" never passes through this callback, so
        /// the label changes only once Text is set to a different value.
        /// </summary>
        private static void OnTextChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var o = sender as StatusButton;
            var value = (string)e.NewValue;
            o.LabelControl.Content = value;
        }
        #endregion

        #region ToggleStatus DependencyProperty

        [Category("Common Properties")]
        public bool ToggleStatus
        {
            get { return (bool)GetValue(ToggleStatusProperty); }
            set { this.SetValue(ToggleStatusProperty, value); }
        }

        public static DependencyProperty ToggleStatusProperty =
            DependencyProperty.Register("ToggleStatus",
                                        typeof(bool),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata(false,
                                        OnToggleStatusChange));

        private static void OnToggleStatusChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }
        #endregion


        #region ICommandSource Members

        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            "Command", typeof(ICommand), typeof(StatusButton),
            new PropertyMetadata((ICommand)null, OnCommandChanged));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Swapping Command moves the CanExecuteChanged subscription from the old command to the
        /// new one, so a replaced command no longer drives IsEnabled.
        /// </summary>
        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((StatusButton)d).HookUpCommand((ICommand)e.OldValue, (ICommand)e.NewValue);
        }

        /// <summary>
        /// Detaches from the previous command, then attaches to the new one. A null new command
        /// leaves the control subscribed to nothing, with IsEnabled as it stood.
        /// </summary>
        private void HookUpCommand(ICommand oldCommand, ICommand newCommand)
        {
            if (oldCommand != null)
            {
                RemoveCommand(oldCommand);
            }

            AddCommand(oldCommand, newCommand);
        }

        /// <summary>
        /// A fresh delegate over the same instance method compares equal to the one attached in
        /// AddCommand, which is what lets this removal match it.
        /// </summary>
        private void RemoveCommand(ICommand oldCommand)
        {
            EventHandler handler = this.CanExecuteChanged;
            oldCommand.CanExecuteChanged -= handler;
        }

        /// <summary>
        /// Stores the handler, subscribes it to the new command, and also removes it from the old
        /// one. Nothing here evaluates CanExecute, so IsEnabled reflects the new command only after
        /// that command first raises CanExecuteChanged.
        /// </summary>
        private void AddCommand(ICommand oldCommand, ICommand newCommand)
        {
            var handler = new EventHandler(CanExecuteChanged);
            this.canExecuteChangedHandler = handler;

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
        /// Recomputes IsEnabled from the bound command's CanExecute and ignores the sender. A
        /// RoutedCommand is asked with both CommandParameter and CommandTarget, while any other
        /// ICommand gets only the parameter. With no command bound, IsEnabled is left untouched.
        /// </summary>
        private void CanExecuteChanged(object sender, EventArgs e)
        {
            if (this.Command != null)
            {
                RoutedCommand command = this.Command as RoutedCommand;

                // If a RoutedCommand.
                if (command != null)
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
                // If a not RoutedCommand.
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

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
                "CommandParameter", typeof(object), typeof(StatusButton), new PropertyMetadata(null));


        public IInputElement CommandTarget
        {
            get { return (IInputElement)GetValue(CommandTargetProperty); }
            set { SetValue(CommandTargetProperty, value); }
        }

        /// <summary>
        /// When left null, a RoutedCommand resolves its target from the element with keyboard
        /// focus.
        /// </summary>
        public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.Register(
            "CommandTarget", typeof(IInputElement), typeof(StatusButton),
            new UIPropertyMetadata((IInputElement)null));

        #endregion

        #region IndeterminateBrush DependencyProperty

        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { this.SetValue(IndeterminateBrushProperty, value); }
        }

        /// <summary>
        /// Unlike the other brushes, this property has no change callback, so nothing in this class
        /// applies it. Its default comes from GetDefaultIndeterminateBrush.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty =
            DependencyProperty.Register("IndeterminateBrush",
                                        typeof(Brush),
                                        typeof(StatusButton),
                                        new FrameworkPropertyMetadata(
                                        GetDefaultIndeterminateBrush()));

        /// <summary>
        /// Bubbling, so any ancestor of the button can handle Click.
        /// </summary>
        public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent(
            "Click",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(StatusButton));

        public event RoutedEventHandler Click
        {
            add { AddHandler(ClickEvent, value); }
            remove { RemoveHandler(ClickEvent, value); }
        }

        private void RaiseClickEvent()
        {
            var newEventArgs = new RoutedEventArgs(StatusButton.ClickEvent);
            RaiseEvent(newEventArgs);
        }
        #endregion

        /// <summary>
        /// Must call the commands on a touch of the butons.  For the buttons, the preview can't be for the mouse
        /// up on the events, it has to be for the mouse down, so we will used the button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Click(object sender, RoutedEventArgs e)
        {           
            // Toggling happens before the command runs, so the command sees the new state. Any
            // state other than On, including Indeterminate, becomes On.
            if (ToggleStatus)
            {
                if (ActiveState == EActiveState.On)
                {
                    ActiveState = EActiveState.Off;
                }
                else
                {
                    ActiveState = EActiveState.On;
                }
            }

            ICommand command = Command;

            var commandParam = CommandParameter;
            var target = CommandTarget;
            // A RoutedCommand is first tried against CommandTarget. If that is refused, the second
            // branch still asks it through ICommand.CanExecute with only the parameter.
            var toExecute = command as RoutedCommand;
            if (toExecute != null && toExecute.CanExecute(commandParam, target))
            {
                toExecute.Execute(commandParam, target);
            }
            else if (command != null && command.CanExecute(commandParam))
            {
                command.Execute(commandParam);
            }

            // Click is raised after the command step, whether or not a command ran or was allowed
            // to run.
            this.RaiseClickEvent();
        }
    }
}
