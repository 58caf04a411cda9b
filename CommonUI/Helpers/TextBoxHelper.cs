/*
 * Attached property for TextBox and PasswordBox. When true, gaining keyboard focus selects all
 * text, and a left click on a box without focus moves focus to it and marks the click handled.
 * Setting it to false removes both handlers.
 */
using CommonUI.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.Helpers
{
    public sealed class TextBoxHelper
    {
        public static readonly DependencyProperty HighlightTextOnFocusProperty = DependencyProperty.RegisterAttached("HighlightTextOnFocus",
                                                                                                                    typeof(bool),
                                                                                                                    typeof(TextBoxHelper),
                                                                                                                    new PropertyMetadata(false, HighlightTextOnFocusPropertyChanged));


        private static void HighlightTextOnFocusPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement uie = d as UIElement;

            if (d != null)
            {
                // The callback fires only on a real value change, so true attaches each handler
                // once and false removes them.
                if ((bool)e.NewValue)
                {
                    uie.GotKeyboardFocus += OnKeyboardFocusSelectText;
                    uie.PreviewMouseLeftButtonDown += OnMouseLeftButtonDownSetFocus;
                }
                else
                {
                    uie.GotKeyboardFocus -= OnKeyboardFocusSelectText;
                    uie.PreviewMouseLeftButtonDown -= OnMouseLeftButtonDownSetFocus;
                }
            }
        }

#pragma warning disable DR1001 // Usage of WPF dispatcher.
        static void OnKeyboardFocusSelectText(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Selection is queued on the application dispatcher at Render priority rather than
            // done at once, so it runs after the focus change that raised this event has been
            // processed.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The captured event args are read when the queued action runs. Focus events whose
                // original source is neither a TextBox nor a PasswordBox are ignored.
                if (e.OriginalSource is TextBox)
                {
                    if (e.OriginalSource is TextBox textBoxBase)
                    {
                        textBoxBase.SelectAll();
                    }
                }
                else if (e.OriginalSource is PasswordBox)
                {
                    if (e.OriginalSource is PasswordBox passwordBox)
                    {
                        passwordBox.SelectAll();
                    }
                }
            }), System.Windows.Threading.DispatcherPriority.Render);
        }
#pragma warning restore DR1001 // Usage of WPF dispatcher.


        private static void OnMouseLeftButtonDownSetFocus(object sender, MouseButtonEventArgs e)
        {
            if (e.OriginalSource is TextBox) // Am I a text box?
            {
                // The box is found through VisualTreeHelpers.FindAncestor; if none comes back, the
                // click is left alone.
                TextBox textBoxBase = VisualTreeHelpers.FindAncestor<TextBox>(e.OriginalSource as DependencyObject);
                if (textBoxBase == null)
                {
                    return;
                }
                // A box that already has focus lets the click through so normal caret placement
                // still works. Only the first click focuses and is consumed, which keeps the
                // selection made by the focus handler.
                if (!textBoxBase.IsKeyboardFocusWithin) // if focus is not within, focus me
                {
                    _ = textBoxBase.Focus();
                    e.Handled = true;
                }
            }
            else if (e.OriginalSource is PasswordBox)
            {
                PasswordBox passwordBox = VisualTreeHelpers.FindAncestor<PasswordBox>(e.OriginalSource as DependencyObject);
                if (passwordBox == null)
                {
                    return;
                }

                if (!passwordBox.IsKeyboardFocusWithin)
                {
                    _ = passwordBox.Focus();
                    e.Handled = true;
                }
            }
        }

        public static bool GetHighlightTextOnFocus(DependencyObject o)
        {
            if (o is null)
                throw new ArgumentNullException(nameof(o));

            return (bool)o.GetValue(HighlightTextOnFocusProperty);
        }

        public static void SetHighlightTextOnFocus(DependencyObject o, bool value)
        {
            if (o is null)
                throw new ArgumentNullException(nameof(o));

            o.SetValue(HighlightTextOnFocusProperty, value);
        }
    }
}
