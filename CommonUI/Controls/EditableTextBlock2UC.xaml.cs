/*
 * A user control that shows text and lets it be edited in place. A click on the already focused
 * control sets IsInEditMode, which saves InternalText so that Escape can restore it. Enter, Escape
 * and Tab in the TextBox move logical focus to the nearest focusable ancestor, and the TextBox's
 * LostFocus handler then clears IsInEditMode. Text feeds InternalText one way through its change
 * callback, and IsEditable gates edit mode in both the getter and the change callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CommonUI.Controls
{
    /// <summary>
    /// EditableTextBlock2UC.xaml 的交互逻辑
    /// </summary>
    public partial class EditableTextBlock2UC : UserControl
    {
        /// <summary>
        /// Snapshot of InternalText taken when edit mode turns on; Escape writes it back. It stays
        /// null until the first edit starts.
        /// </summary>
        private string _OriginalText;

        public EditableTextBlock2UC()
        {
            InitializeComponent();
            // Focusable lets a first click give the control focus, which the mouse handler needs
            // before a later click can start editing; a null FocusVisualStyle hides the default
            // focus rectangle.
            this.Focusable = true;
            this.FocusVisualStyle = null;
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(EditableTextBlock2UC), new FrameworkPropertyMetadata("EditableTextBlock", OnTextChanged));

        /// <summary>
        /// Only pushes Text into InternalText; nothing in this class writes InternalText back to
        /// Text.
        /// </summary>
        private static void OnTextChanged(DependencyObject? sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is EditableTextBlock2UC editableTextBlockUC && editableTextBlockUC != null)
                editableTextBlockUC.InternalText = (string)e.NewValue;
        }

        public string InternalText
        {
            get => (string)GetValue(InternalTextProperty);
            set => SetValue(InternalTextProperty, value);
        }

        public static readonly DependencyProperty InternalTextProperty =
            DependencyProperty.Register("InternalText", typeof(string), typeof(EditableTextBlock2UC), new FrameworkPropertyMetadata("EditableTextBlock", OnInternalTextChanged));

        private static void OnInternalTextChanged(DependencyObject? sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is EditableTextBlock2UC editableTextBlockUC)
            {
                string newValue = (string)e.NewValue;
            }
        }

        public bool IsEditable
        {
            get => (bool)GetValue(IsEditableProperty);
            set => SetValue(IsEditableProperty, value);
        }

        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(EditableTextBlock2UC), new PropertyMetadata(true));

        /// <summary>
        /// The getter reports false while IsEditable is false, even if true is stored; bindings and
        /// triggers read the stored value through GetValue, not through this getter.
        /// </summary>
        public bool IsInEditMode
        {
            get => IsEditable && (bool)GetValue(IsInEditModeProperty);
            set => SetValue(IsInEditModeProperty, value);
        }

        public static readonly DependencyProperty IsInEditModeProperty =
            DependencyProperty.Register("IsInEditMode", typeof(bool), typeof(EditableTextBlock2UC), new FrameworkPropertyMetadata(false, OnIsInEditModeChange));

        /// <summary>
        /// Does nothing while IsEditable is false. Turning on saves the current InternalText.
        /// Turning off walks up Parent until it finds a Focusable element, or null at the top, and
        /// makes that the focused element of this control's focus scope, the same walk Defocused
        /// does.
        /// </summary>
        private static void OnIsInEditModeChange(DependencyObject? sender, DependencyPropertyChangedEventArgs e)
        {
            var editableTextBlockUC = sender as EditableTextBlock2UC;
            if (editableTextBlockUC != null)
            {
                bool newValue = (bool)e.NewValue;
                if (editableTextBlockUC.IsEditable)
                {
                    if (newValue)
                    {
                        editableTextBlockUC._OriginalText = editableTextBlockUC.InternalText;
                    }
                    else
                    {
                        FrameworkElement parent = (FrameworkElement)editableTextBlockUC.Parent;
                        while (parent != null && !parent.Focusable)
                        {
                            parent = (FrameworkElement)parent.Parent;
                        }

                        FocusManager.SetFocusedElement(FocusManager.GetFocusScope(editableTextBlockUC), parent);
                    }
                }
            }
        }

        /// <summary>
        /// Null or empty becomes "{0}" only through this CLR setter; a binding or style that sets
        /// TextFormatProperty directly skips the substitution.
        /// </summary>
        public string TextFormat
        {
            get => (string)GetValue(TextFormatProperty);
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = "{0}";

                SetValue(TextFormatProperty, value);
            }
        }

        public static readonly DependencyProperty TextFormatProperty = DependencyProperty.Register(
            "TextFormat", typeof(string), typeof(EditableTextBlock2UC), new PropertyMetadata("{0}"));

        public string FormattedText
        {
            get => (string)GetValue(FormattedTextProperty);
            set => SetValue(FormattedTextProperty, value);
        }

        public static readonly DependencyProperty FormattedTextProperty = DependencyProperty.Register(
            "FormattedText", typeof(string), typeof(EditableTextBlock2UC), new FrameworkPropertyMetadata("EditableTextBlock", null));

        public TextAlignment TextBlockAlignment
        {
            get => (TextAlignment)GetValue(TextBlockAlignmentProperty);
            set => SetValue(TextBlockAlignmentProperty, value);
        }

        public static readonly DependencyProperty TextBlockAlignmentProperty = DependencyProperty.Register(
            "TextBlockAlignment", typeof(TextAlignment), typeof(EditableTextBlock2UC), new FrameworkPropertyMetadata(TextAlignment.Left));

        /// <summary>
        /// Enter keeps the edited text, and Escape first restores _OriginalText; both mark the key
        /// handled. Tab stays unhandled, so normal tab navigation still runs.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    Defocused();
                    e.Handled = true;
                    break;
                case Key.Escape:
                    InternalText = _OriginalText;
                    Defocused();
                    e.Handled = true;
                    break;
                case Key.Tab:
                    Defocused();
                    break;
            }
        }

        /// <summary>
        /// Moves logical focus off this control; once the TextBox loses focus, TextBox_LostFocus
        /// clears IsInEditMode.
        /// </summary>
        private void Defocused()
        {
            FrameworkElement parent = (FrameworkElement)this.Parent;
            while (parent != null && !parent.Focusable)
            {
                parent = (FrameworkElement)parent.Parent;
            }

            FocusManager.SetFocusedElement(FocusManager.GetFocusScope(this), parent);
        }

        /// <summary>
        /// Focusing the box and selecting all of its text on load means the first keystroke
        /// replaces the whole value.
        /// </summary>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            textBox.Focus();
            textBox.SelectAll();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Any loss of focus ends editing, including a click elsewhere, and keeps InternalText
            // as it is.
            this.IsInEditMode = false;
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Two-step activation: a first click on an unfocused control only focuses it, and a later
        /// click while it is focused sets IsInEditMode. Marking the event handled stops the press
        /// from routing further.
        /// </summary>
        private void TextBlock_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.IsFocused)
            {
                this.IsInEditMode = true;
            }
            else
            {
                this.Focus();
            }
            e.Handled = true;
        }
    }
}
