/*
 * Switches a channel label between display and edit mode using click timing and reflection. A
 * single left click on a label arms a 300 ms timer; when it elapses, the label's detect method
 * runs on the UI thread, and a second click before then cancels it. The loaded edit box is focused
 * and the parent window is watched, so a click outside the box runs validations and the exit
 * method. Method names come from MouseDownWait attached properties and are called on that class's
 * method target.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.ViewModels;
using CommonUI.Controls;
using System.Xml.Serialization;
using System.Windows.Interop;
using Common;
using System.Runtime.CompilerServices;
using UndoFramework;
using CommonUI.AttachedProperties;
using System.Reflection;
using System.Timers;
using Timer = System.Timers.Timer;
using CommonUI.Interfaces;
using System.Windows.Threading;

namespace CommonUI.Views
{
    public partial class EditableChannelTextBlock : UserControl
    {
        /// <summary>
        /// The last label clicked; the timer and the outside-click handler read and update its
        /// MouseDownWait time.
        /// </summary>
        private FrameworkElement previousLabel;
        private FrameworkElement curTextBox;

        /// <summary>
        /// Created on the first left click and reused afterwards; as a System.Timers.Timer, it
        /// raises Elapsed off the UI thread.
        /// </summary>
        private Timer messageLabelClickTimer;

        public EditableChannelTextBlock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Remembers the edit box and hooks the window's preview mouse-down, so any click can be
        /// checked against the box; the unload handler removes the hook.
        /// </summary>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null) return;
            textBox.Focus();
            curTextBox = textBox;

            Mouse.AddPreviewMouseDownHandler(
                Window.GetWindow(this),
                ParentWindow_OnMouseDown);
        }

        private void editChannelBox_Unloaded(object sender, RoutedEventArgs e)
        {
            Window window = Window.GetWindow(this);

            if(window != null)
            {
                Mouse.RemovePreviewMouseDownHandler(window, ParentWindow_OnMouseDown);
            }
        }

        private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var curLabel = sender as FrameworkElement;
            if (previousLabel == null)
            {
                // Save to member as previous label element
                previousLabel = sender as FrameworkElement;
                previousLabel.SetValue(MouseDownWait.TimeProperty, 500);
            }

            // If mouse click is left button..
            if (e.ChangedButton == MouseButton.Left)
            {
                // The very first left click only creates the timer without starting it, so that
                // click never opens edit mode.
                if (messageLabelClickTimer == null)
                {
                    // Initialize new timer with 300ms interval
                    messageLabelClickTimer = new Timer();
                    messageLabelClickTimer.Interval = 300.0;
                    messageLabelClickTimer.Elapsed += messageLabelClickTimer_Tick;
                }
                else if (messageLabelClickTimer.Enabled == false)
                {
                    // Evaluate specified click count time to switch to edit mode..
                    if ((int)curLabel.GetValue(MouseDownWait.TimeProperty) > 1 && e.ClickCount == 1)
                    {
                        messageLabelClickTimer.Start();
                    }
                    else
                    {
                        messageLabelClickTimer.Stop();
                        curLabel.SetValue(MouseDownWait.TimeProperty, 500);
                    }
                }
                else
                {
                    // Stop timer for multiple click..
                    messageLabelClickTimer.Stop();
                }
            }

            previousLabel = curLabel;
        }

        private void messageLabelClickTimer_Tick(object sender, EventArgs e)
        {
            messageLabelClickTimer.Stop();
            // Marshals to the UI dispatcher because Elapsed fires on a pool thread; the detect
            // method gets an empty string as its one argument.
            Application.Current.Dispatcher.Invoke(new Action(
                delegate
                {
                    var delimiter = (string) previousLabel?.GetValue(MouseDownWait.DetectMethodProperty);
                    if (!string.IsNullOrEmpty(delimiter))
                    {
                        InvokeMethod(delimiter, previousLabel, string.Empty);
                    }
                }));
        }

        /// <summary>
        /// Acts only when the edit box is a CachedTextBox and the click lands outside it.
        /// </summary>
        private void ParentWindow_OnMouseDown(object sender, MouseButtonEventArgs mouseButtonEventArgs)
        {
            var curTextBox = this.curTextBox as CachedTextBox;
            if (curTextBox != null && !curTextBox.IsMouseOver)
            {
                // Invoke is synchronous at Send priority, so validation and the exit method finish
                // before this handler returns.
                Application.Current.Dispatcher.Invoke(new Action(
                    delegate
                    {
                        var methodName = (string)curTextBox.GetValue(MouseDownWait.ExitMethodTargetProperty);
                        if (!string.IsNullOrEmpty(methodName))
                        {
                            (curTextBox as ISupportLostFocus)?.PerformLostFocusValidations();

                            InvokeMethod(methodName, curTextBox, string.Empty);
                        }

                        // Save detect mode state..
                        previousLabel?.SetValue(MouseDownWait.TimeProperty, 1);
                    }), DispatcherPriority.Send);

                messageLabelClickTimer?.Stop();

                // A time of 1 makes the next click on that label re-arm rather than enter edit
                // mode.
                previousLabel?.SetValue(MouseDownWait.TimeProperty, 1);
            }
        }

        /// <summary>
        /// Looks up a public method by name on the element's MouseDownWait method target and calls
        /// it; an unknown name is skipped silently.
        /// </summary>
        private void InvokeMethod(string methodName, FrameworkElement element, params object[] parameters) 
        {
            var target = MouseDownWait.GetMethodTarget(element);
            var method = target.GetType().GetMethod(methodName);
            if (method != null)
                method.Invoke(target, parameters);
        }
    }
}
