using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.Controls
{
    /// <summary>
    /// EditableTextBlockUC.xaml 的交互逻辑
    /// </summary>
    public partial class EditableTextBlockUC
    {
        /// <summary>
        /// Focusable lets the control hold keyboard focus while it shows the TextBlock. A null
        /// FocusVisualStyle hides the dashed focus rectangle.
        /// </summary>
        public EditableTextBlockUC()
        {
            InitializeComponent();
            Focusable = true;
            FocusVisualStyle = null;

        }

        /// <summary>
        /// InternalText is copied here each time edit mode turns on, and Escape puts it back.
        /// </summary>
        string _OriginalText;

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(nameof(Text), typeof(string), typeof(EditableTextBlockUC),
            new FrameworkPropertyMetadata("", new PropertyChangedCallback(OnTextChanged)));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// Every change to Text is copied into InternalText, which both templates display.
        /// </summary>
        private static void OnTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var e_textBox = sender as EditableTextBlockUC;
            if (e_textBox is not null)
            {
                e_textBox.InternalText = (string)e.NewValue;
            }
        }

        /// <summary>
        /// The edit TextBox binds this TwoWay with the PropertyChanged trigger, so it changes on
        /// every keystroke.
        /// </summary>
        public static readonly DependencyProperty InternalTextProperty =
            DependencyProperty.Register(nameof(InternalText), typeof(string), typeof(EditableTextBlockUC),
            new FrameworkPropertyMetadata("", new PropertyChangedCallback(OnInternalTextChanged)));

        public string InternalText
        {
            get { return (string)GetValue(InternalTextProperty); }
            set
            {
                SetValue(InternalTextProperty, value);
            }
        }

        private static void OnInternalTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is EditableTextBlockUC)
            {
                string internalText = (string)e.NewValue;
            }
        }


        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register(nameof(IsEditable), typeof(bool), typeof(EditableTextBlockUC),
            new PropertyMetadata(true));

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public static readonly DependencyProperty IsInEditModeProperty =
            DependencyProperty.Register(nameof(IsInEditMode), typeof(bool), typeof(EditableTextBlockUC),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsInEditModeChange)));

        /// <summary>
        /// The getter reports false whenever IsEditable is false, whatever is stored. The XAML
        /// trigger reads the stored values and also requires both flags before it shows the
        /// TextBox.
        /// </summary>
        public bool IsInEditMode
        {
            get { return IsEditable && (bool)GetValue(IsInEditModeProperty); }
            set
            {
                SetValue(IsInEditModeProperty, value);
            }
        }

        /// <summary>
        /// Entering edit mode saves the text for Escape. Leaving it moves logical focus to the
        /// nearest focusable logical ancestor. Nothing happens while IsEditable is false.
        /// </summary>
        private static void OnIsInEditModeChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var e_textBox = sender as EditableTextBlockUC;
            if (e_textBox is not null)
            {
                bool iseditmode = (bool)e.NewValue;
                if (e_textBox.IsEditable)
                {

                    if (iseditmode)
                    {
                        e_textBox._OriginalText = e_textBox.InternalText;
                    }
                    else
                    {
                        var focusableParent = (FrameworkElement)e_textBox.Parent;
                        while (focusableParent != null && !focusableParent.Focusable)
                        {
                            focusableParent = (FrameworkElement)focusableParent.Parent;
                        }
                        FocusManager.SetFocusedElement(FocusManager.GetFocusScope(e_textBox), focusableParent);
                    }
                }
            }
        }

        public static readonly DependencyProperty TextFormatProperty =
            DependencyProperty.Register(nameof(TextFormat), typeof(string), typeof(EditableTextBlockUC),
            new PropertyMetadata("{0}"));

        /// <summary>
        /// Only code assignments get the "{0}" fallback for null or empty. Bindings and styles call
        /// SetValue directly and skip this setter.
        /// </summary>
        public string TextFormat
        {
            get { return (string)GetValue(TextFormatProperty); }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = "{0}";
                }
                SetValue(TextFormatProperty, value);
            }
        }

        public static readonly DependencyProperty FormattedTextProperty =
            DependencyProperty.Register(nameof(FormattedText), typeof(string), typeof(EditableTextBlockUC),
            new FrameworkPropertyMetadata(string.Empty, (PropertyChangedCallback)null));

        public string FormattedText
        {
            get { return (string)GetValue(FormattedTextProperty); }
            set
            {
                SetValue(FormattedTextProperty, value);
            }
        }

        public static readonly DependencyProperty TextBlockAlignmentProperty =
            DependencyProperty.Register(nameof(TextBlockAlignment), typeof(TextAlignment), typeof(EditableTextBlockUC),
            new FrameworkPropertyMetadata(TextAlignment.Left));

        public TextAlignment TextBlockAlignment
        {
            get { return (TextAlignment)GetValue(TextBlockAlignmentProperty); }
            set
            {
                SetValue(TextBlockAlignmentProperty, value);
            }
        }

        #region 内部事件处理

        /// <summary>
        /// Enter keeps the typed text. Escape restores the saved text before leaving. Both mark the
        /// key handled so parents never see it. Tab stays unhandled so normal focus navigation
        /// still runs.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Walks logical parents to the first focusable one and makes it the focused element of
        /// this control's focus scope. If there is none, null is set.
        /// </summary>
        private void Defocused()
        {
            var focusableParent = (FrameworkElement)Parent;
            while (focusableParent != null && !focusableParent.Focusable)
            {
                focusableParent = (FrameworkElement)focusableParent.Parent;
            }
            FocusManager.SetFocusedElement(FocusManager.GetFocusScope(this), focusableParent);
        }

        /// <summary>
        /// This runs every time the edit template is applied, so each entry into edit mode focuses
        /// the box and selects the whole text for overwriting.
        /// </summary>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            TextBox sen = sender as TextBox;
            sen.Focus();
            sen.SelectAll();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            IsInEditMode = false;
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// A first click only focuses the control. A click while it already has focus switches to
        /// edit mode. Handled keeps the click from reaching the TextBlock's parents.
        /// </summary>
        private void TextBlock_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.IsFocused)
            {
                IsInEditMode = true;
            }
            else
            {
                this.Focus();
            }
            e.Handled = true;
        }

        /// <summary>
        /// While loaded, leaving the window ends editing (MainWindow_Deactivated).
        /// </summary>
        private void EditableTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            _hostWindow = Window.GetWindow(this);
            if (_hostWindow != null)
            {
                _hostWindow.Deactivated += MainWindow_Deactivated;
            }
        }

        private void EditableTextBlock_UnLoaded(object sender, RoutedEventArgs e)
        {
            if (_hostWindow != null)
            {
                _hostWindow.Deactivated -= MainWindow_Deactivated;
                _hostWindow = null;
            }
        }

        private Window _hostWindow;

        private void MainWindow_Deactivated(object? sender, EventArgs e)
        {
            Defocused();
        }
        #endregion
    }

}
