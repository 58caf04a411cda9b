/*
 * Extends the toolkit rich text box with a popup list of word suggestions, plus a formatter that
 * reads and writes the document as plain single-line text. The field sbLastWords holds the word
 * being typed: key input appends to it, Backspace and Enter/Tab rebuild it from the last
 * space-separated segment of Text, and Space or Delete clear it. After most key releases the
 * suggestion list is filtered by that prefix from ContentAssistSource, and the popup is moved
 * under the caret. Choosing a suggestion removes the typed prefix from the end of Text and inserts
 * the chosen word there. The control must sit directly in a DockPanel, because Loaded adds the
 * popup to that panel and builds the list that the key and focus handlers use. MyFormatter raises
 * TextSetHandler after each SetText, and the control then moves the caret.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;
using RichTextBox = Xceed.Wpf.Toolkit.RichTextBox;

namespace MacroCommand.CustomControls
{
    public class RichTextBoxEx : RichTextBox
    {
        /// <summary>
        /// The prefix typed since the last reset; it is the filter key, and its length is the
        /// number of characters cut from the end of Text when a suggestion is inserted.
        /// </summary>
        StringBuilder sbLastWords = new StringBuilder();
        /// <summary>
        /// When true, OnTextChanged refilters the suggestion list on every text change.
        /// </summary>
        bool IsAssistKeyPressed = false;
        Popup popUp = new Popup();
        ListBox AssistListBox = null;
        
        #region Properties

        /// <summary>
        /// Defaults to true, and Loaded sets it to true again on first load, so a false value
        /// assigned before loading is overwritten.
        /// </summary>
        public static readonly DependencyProperty AutoAddWhiteSpaceAfterTriggeredProperty =
            DependencyProperty.Register("AutoAddWhiteSpaceAfterTriggered", typeof(bool), typeof(RichTextBoxEx),
            new UIPropertyMetadata(true));

        public bool AutoAddWhiteSpaceAfterTriggered
        {
            get { return (bool)GetValue(AutoAddWhiteSpaceAfterTriggeredProperty); }
            set { SetValue(AutoAddWhiteSpaceAfterTriggeredProperty, value); }
        }

        /// <summary>
        /// The default list comes from the property metadata, so every control left on the default
        /// shares that one instance.
        /// </summary>
        public static readonly DependencyProperty ContentAssistSourceProperty =
            DependencyProperty.Register("ContentAssistSource", typeof(IList<string>), typeof(RichTextBoxEx),
            new UIPropertyMetadata(new List<string>()));

        public IList<string> ContentAssistSource
        {
            get { return (IList<string>)GetValue(ContentAssistSourceProperty); }
            set { SetValue(ContentAssistSourceProperty, value); }
        }

        /// <summary>
        /// Loaded adds space and period to this list when it is empty; if the control is on the
        /// default, that changes the shared metadata instance.
        /// </summary>
        public static readonly DependencyProperty ContentAssistTriggersProperty =
            DependencyProperty.Register("ContentAssistTriggers", typeof(IList<char>), typeof(RichTextBoxEx),
            new UIPropertyMetadata(new List<char>()));

        public IList<char> ContentAssistTriggers
        {
            get { return (IList<char>)GetValue(ContentAssistTriggersProperty); }
            set { SetValue(ContentAssistTriggersProperty, value); }
        }

        #endregion

        public RichTextBoxEx()
        {
            this.popUp.Closed += PopUp_Closed;
            this.popUp.Opened += PopUp_Opened;
            this.popUp.StaysOpen = false;
            this.Loaded += RichTextBoxEx_Loaded;
            
            this.formatter = new MyFormatter();
            this.formatter.TextSetHandler += Formatter_TextSetHandler;

            this.IsKeyboardFocusedChanged += RichTextBoxEx_IsKeyboardFocusedChanged;
        }

        /// <summary>
        /// Runs both when focus is gained and when it is lost: the popup stays open only while the
        /// box itself holds keyboard focus, and it is opened whenever it is closed.
        /// </summary>
        private void RichTextBoxEx_IsKeyboardFocusedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            popUp.StaysOpen = this.IsKeyboardFocused;
            if(!popUp.IsOpen)
            {
                popUp.IsOpen = true;
            }
        }

        private void PopUp_Opened(object sender, EventArgs e)
        {
            
        }

        private void PopUp_Closed(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// After SetText replaces the document, the caret moves forward by the length of Text from
        /// where it was; GetPositionAtOffset gives null past the content, and the caret then stays
        /// put.
        /// </summary>
        private void Formatter_TextSetHandler(object sender, EventArgs e)
        {
            TextPointer pos = this.CaretPosition.GetPositionAtOffset(this.Text.Length);
            if (pos != null)
            {
                this.CaretPosition = pos;
            }
        }

        AssistBox assistBox;
        MyFormatter formatter;

        /// <summary>
        /// Throws unless the direct parent is a DockPanel; the popUp.Parent check makes the setup
        /// below run only on the first Loaded event.
        /// </summary>
        private void RichTextBoxEx_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.Parent.GetType() != typeof(DockPanel))
                throw new Exception("this control must be put in DockPanel control");

            if (this.ContentAssistTriggers.Count == 0)
            {
                this.ContentAssistTriggers.Add(' ');
                this.ContentAssistTriggers.Add('.');
            }

            DockPanel dPanel = this.Parent as DockPanel;
            if (this.popUp.Parent == null)
            {
                dPanel.Children.Add(this.popUp);

                assistBox = new AssistBox();
                this.popUp.Child = assistBox;
                this.popUp.PlacementTarget = this;
                this.popUp.Placement = PlacementMode.RelativePoint;
                this.popUp.Width = 194;
                this.popUp.Height = 200;
                this.popUp.AllowsTransparency = true;

                this.AutoAddWhiteSpaceAfterTriggered = true;

                this.AssistListBox = this.assistBox.ListBox;
                this.AssistListBox.Background = new SolidColorBrush(Colors.White);
                this.AssistListBox.MaxHeight = 150;
                this.AssistListBox.MinWidth = 150;
                this.AssistListBox.HorizontalAlignment = HorizontalAlignment.Left;
                this.AssistListBox.VerticalAlignment = VerticalAlignment.Top;
                this.AssistListBox.MouseLeftButtonUp += AssistListBox_MouseLeftButtonUp;
                // This handler runs on key release, since it is attached to PreviewKeyUp.
                this.AssistListBox.PreviewKeyUp += AssistListBox_PreviewKeyDown;

                // With this formatter installed, reading and writing Text go through MyFormatter,
                // which treats the document as plain text.
                this.TextFormatter = this.formatter;
                // Copies the control's font settings onto the whole document so that text inserted
                // later looks the same as the control.
                var textRange2 = new TextRange(this.Document.ContentStart, this.Document.ContentEnd);
                textRange2.ApplyPropertyValue(FlowDocument.FontSizeProperty, this.FontSize);
                textRange2.ApplyPropertyValue(FlowDocument.FontFamilyProperty, this.FontFamily);
                textRange2.ApplyPropertyValue(FlowDocument.FontStretchProperty, this.FontStretch);
                textRange2.ApplyPropertyValue(FlowDocument.FontStyleProperty, this.FontStyle);
                textRange2.ApplyPropertyValue(FlowDocument.FontWeightProperty, this.FontWeight);

                // Return is not accepted, which keeps the document to one line, as GetText
                // expects.
                this.AcceptsReturn = false;
            }
        }

        /// <summary>
        /// Enter, Tab or Space in the list commits the selected word; Backspace and any other key
        /// except Up and Down send focus back to the text box, so the arrow keys keep moving
        /// through the list. GetBindingExpression gives null when Text has no binding, so these
        /// calls need Text to be bound.
        /// </summary>
        private void AssistListBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab || e.Key == Key.Space)
            {
                InsertAssistWord();
                this.GetBindingExpression(RichTextBox.TextProperty).UpdateSource();
                this.FilterAssistBoxItemsSource();
                this.ResetAssistListBoxLocation();
                e.Handled = true;
            }
            else if (e.Key == Key.Back)
            {
                this.Focus();
            }
            else if (e.Key != Key.Down && e.Key != Key.Up)
            {
                this.Focus();
            }
        }

        private void AssistListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.InsertAssistWord();
            e.Handled = false;
        }

        private void AssistListBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.InsertAssistWord();
            e.Handled = false;
        }

        /// <summary>
        /// Example: Text "set po", prefix "po", selection "power": the last 2 characters are
        /// removed, leaving "set ", and "power " is appended, giving "set power ". Returns true
        /// only when a word was inserted.
        /// </summary>
        private bool InsertAssistWord()
        {
            bool retVal = false;
            string selectedString = this.AssistListBox.SelectedItem as string;
            if (selectedString != null)
            {
                // The placeholder entry only closes the popup and inserts nothing.
                if (selectedString == "No suggestions found")
                {
                    this.popUp.IsOpen = false;
                    return retVal;
                }

                // If the prefix is longer than all of Text, Text is replaced by the prefix first
                // so the Remove below has a valid start index; the result is then empty.
                if (sbLastWords.Length > this.Text.Length)
                {
                    this.Text = this.sbLastWords.ToString();
                }

                this.Text = this.Text.Remove(this.Text.Length - sbLastWords.Length, sbLastWords.Length);

                // The caret moves to the last insertion point before the document end, so the word
                // goes at the end of the text wherever the caret was.
                TextPointer pos = this.Document.ContentEnd.GetInsertionPosition(LogicalDirection.Backward);
                if (pos != null)
                {
                    this.CaretPosition = pos;
                }

                string textToInsert = selectedString;
                if (this.AutoAddWhiteSpaceAfterTriggered)
                    textToInsert += " ";

                this.InsertText(textToInsert);
                retVal = true;

                this.sbLastWords.Clear();

                // The prefix was just cleared, so every source entry matches; passing the inserted
                // word lower-cased makes the filter close the popup, because that word is among
                // the results.
                this.FilterAssistBoxItemsSource(selectedString.ToLower());
                this.ResetAssistListBoxLocation();
            }

            this.sbLastWords.Clear();
            return retVal;
        }

        /// <summary>
        /// Makes sure there is a document with at least one block, creating an empty paragraph if
        /// needed.
        /// </summary>
        private void CheckMyDocumentAvailable()
        {
            if (this.Document == null)
            {
                this.Document = new FlowDocument();
            }

            if (this.Document.Blocks.Count == 0)
            {
                Paragraph paragraph = new Paragraph();
                this.Document.Blocks.Add(paragraph);
            }
        }

        /// <summary>
        /// Focuses the box, inserts the text at the caret, then moves the caret past it; if that
        /// offset is beyond the content, the caret does not move.
        /// </summary>
        public void InsertText(string text)
        {
            this.Focus();
            this.CaretPosition.InsertTextInRun(text);
            TextPointer pos = this.CaretPosition.GetPositionAtOffset(text.Length);
            if (pos != null)
            {
                this.CaretPosition = pos;
            }
        }

        /// <summary>
        /// Each key first updates the prefix. Every key except Escape and Ctrl+Space, which return
        /// early, then refilters and moves the popup.
        /// </summary>
        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            base.OnPreviewKeyUp(e);

            switch (e.Key)
            {
                case Key.Tab:
                case Key.Enter:
                    // The prefix is rebuilt from the last space-separated segment, so "move x"
                    // gives "x".
                    sbLastWords.Clear();
                    sbLastWords.Append(this.GetLastSubstring());
                    if (this.popUp.IsOpen)
                        this.InsertAssistWord();
                    this.Focus();
                    this.GetBindingExpression(RichTextBox.TextProperty).UpdateSource();
                    break;
                case Key.Escape:
                    this.popUp.IsOpen = false;
                    return;
                case Key.Space:
                    // Ctrl+Space empties the prefix, so the filter lists every source entry and
                    // opens the popup.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Control)
                    {
                        this.sbLastWords.Clear();
                        this.FilterAssistBoxItemsSource();
                        this.ResetAssistListBoxLocation();
                        return;
                    }
                    else
                    {
                        this.sbLastWords.Clear();
                        this.GetBindingExpression(RichTextBox.TextProperty).UpdateSource();
                        break;
                    }
                // Example: "set pow" becomes "set po", and the prefix becomes "po"; if the text
                // now ends in a space, the last segment is blank and the prefix is cleared.
                case Key.Back:
                    this.GetBindingExpression(RichTextBox.TextProperty).UpdateSource();
                    string Text = this.GetLastSubstring();
                    if (!string.IsNullOrWhiteSpace(Text))
                        sbLastWords = new StringBuilder(Text);
                    else
                        sbLastWords.Clear();
                    break;
                case Key.Delete:
                    this.IsAssistKeyPressed = false;
                    this.sbLastWords.Clear();
                    this.popUp.IsOpen = false;
                    break;
                // Keyboard focus moves into the list so the arrow keys navigate it; the list's own
                // key handler keeps focus there for Up and Down.
                case Key.Down:
                    this.GetBindingExpression(RichTextBox.TextProperty).UpdateSource();
                    this.popUp.Focus();
                    this.AssistListBox.Focus();
                    this.popUp.IsOpen = true;
                    break;
                case Key.OemPeriod:
                    break;
            }

            this.FilterAssistBoxItemsSource();
            this.ResetAssistListBoxLocation();
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Gaining focus rebuilds the list from the current prefix and opens the popup at the
        /// caret.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);

            this.FilterAssistBoxItemsSource();
            this.ResetAssistListBoxLocation();
            this.popUp.IsOpen = true;
        }

        /// <summary>
        /// Matching is a prefix test that ignores case, and blank entries are dropped. Example:
        /// prefix "se" with source {"Set","Reset","send"} gives {"Set","send"}, and "Set" is
        /// selected. The popup closes when a non-blank incoming word equals a result once both are
        /// lower-cased; otherwise it opens.
        /// </summary>
        private void FilterAssistBoxItemsSource(string incoming = "")
        {
            IList<string> values = new List<string>();

            // With no source and the popup closed, nothing changes; with no source and the popup
            // open, the items already shown are filtered again.
            if (this.ContentAssistSource == null && !this.popUp.IsOpen)
                return;
            else if (this.ContentAssistSource == null && this.AssistListBox.Items.Count != 0 && this.popUp.IsOpen)
            {
                foreach (var item in this.AssistListBox.Items)
                {
                    values.Add(item.ToString());
                }
                values = values.Where(s => s.ToUpper().StartsWith(this.sbLastWords.ToString().ToUpper()) && !string.IsNullOrWhiteSpace(s)).ToList();
            }
            else if(this.ContentAssistSource != null)
            {
                values = this.ContentAssistSource.Where(s => s.ToUpper().StartsWith(this.sbLastWords.ToString().ToUpper()) && !string.IsNullOrWhiteSpace(s)).ToList();
            }
            else if (!string.IsNullOrWhiteSpace(this.sbLastWords.ToString()))
            {
                values = this.ContentAssistSource.Where(s => s.ToUpper().StartsWith(this.sbLastWords.ToString().ToUpper()) && !string.IsNullOrWhiteSpace(s)).ToList();
            }

            // An empty result shows the placeholder and returns without changing whether the popup
            // is open; InsertAssistWord handles that entry specially.
            if (values.Count == 0)
            {
                this.AssistListBox.ItemsSource = new List<string>() { "No suggestions found" };
                return;
            }
            else
            {
                this.AssistListBox.ItemsSource = values;

                if (values.Count > 0)
                {
                    this.AssistListBox.SelectedItem = values[0];
                }
            }

            if (values.Count == 0 || (!string.IsNullOrWhiteSpace(incoming) && values.Where(x=>x.ToLower().Equals(incoming)).Any()))
            {
                this.popUp.IsOpen = false;
            }
            else
            {
                this.popUp.IsOpen = true;
            }
        }

        /// <summary>
        /// Splits on single spaces only, so text ending in a space gives an empty string, and null
        /// or empty Text gives an empty string.
        /// </summary>
        private string GetLastSubstring()
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                return string.Empty;
            }

            return this.Text.Split(' ').LastOrDefault();
        }

        /// <summary>
        /// True when only whitespace or line breaks follow the caret.
        /// </summary>
        private bool IsCaretAtEnd()
        {
            TextRange textrange2 = new TextRange(this.CaretPosition, this.Document.ContentEnd);
            if (textrange2.IsEmpty || string.IsNullOrWhiteSpace(textrange2.Text.TrimEnd('\r', '\n')))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Typed characters arrive before the key release, so by the time OnPreviewKeyUp filters,
        /// the prefix already includes the new character.
        /// </summary>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            base.OnTextInput(e);
            sbLastWords.Append(e.Text);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);

            if (this.IsAssistKeyPressed)
            {
                this.FilterAssistBoxItemsSource();
            }
        }

        /// <summary>
        /// X is at least 20. Y becomes 20 below the caret when the caret is at 20 or lower, and 20
        /// otherwise; padding is then added. Example: caret (35,8) gives (35,20), and caret (35,40)
        /// gives (35,60), both before padding.
        /// </summary>
        private void ResetAssistListBoxLocation()
        {
            Rect itemCharRect = this.CaretPosition.GetCharacterRect(LogicalDirection.Forward);

            double left = itemCharRect.X >= 20 ? itemCharRect.X : 20;
            double top = itemCharRect.Y >= 20 ? itemCharRect.Y + 20: 20;

            left += this.Padding.Left;
            top += this.Padding.Top;

            this.popUp.SetCurrentValue(Popup.PlacementRectangleProperty, new Rect(left, top, 100, 100));
        }

        /// <summary>
        /// Once the list does not hold keyboard focus, the bound source is updated and the document
        /// is rewritten through the formatter, which also moves the caret through TextSetHandler.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);

            this.popUp.IsOpen = false;

            if (!this.popUp.IsOpen && !this.AssistListBox.IsKeyboardFocused && !this.AssistListBox.IsKeyboardFocusWithin)
            {
                this.GetBindingExpression(RichTextBox.TextProperty).UpdateSource();
                this.TextFormatter.SetText(this.Document, this.Text);
            }
        }

        /// <summary>
        /// An unbounded width is replaced by the parent's width, capped at 1400; a parent width of
        /// 0, as before layout, also gives 1400.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            if(constraint.Width == double.PositiveInfinity)
            {
                var parent = this.Parent as FrameworkElement;
                if (parent != null)
                {
                    if (parent.ActualWidth == 0 || parent.ActualWidth > 1400)
                    {
                        constraint.Width = 1400;
                    }
                    else
                    {
                        constraint.Width = parent.ActualWidth;
                    }
                }
            }
            return base.MeasureOverride(constraint);
        }
        /// <summary>
        /// Detaches the list and formatter handlers and drops the references; any exception is
        /// swallowed.
        /// </summary>
        ~RichTextBoxEx()
        {
            try
            {
                if (AssistListBox != null)
                {
                    AssistListBox.MouseLeftButtonUp -= AssistListBox_MouseLeftButtonUp;
                    AssistListBox.PreviewKeyUp -= AssistListBox_PreviewKeyDown;
                }

                if (formatter != null)
                    formatter.TextSetHandler -= Formatter_TextSetHandler;

                popUp = null;
                AssistListBox = null;
                assistBox = null;
            }
            catch (Exception ) {
            }
        }
    }

    /// <summary>
    /// Plain-text formatter whose SetText notifies listeners, so the owning control can reposition
    /// its caret.
    /// </summary>
    public class MyFormatter : ITextFormatter
    {
        public event EventHandler TextSetHandler;

        public string GetText(FlowDocument document)
        {
            var textRange = new TextRange(document.ContentStart, document.ContentEnd);
            return textRange.Text.Trim('\r', '\n'); // <- trimming line breaks (because this formatter will only have one)
        }

        /// <summary>
        /// Replaces the whole content with the given text, then raises TextSetHandler with null
        /// event args.
        /// </summary>
        public void SetText(FlowDocument document, string text)
        {
            var textRange = new TextRange(document.ContentStart, document.ContentEnd);
            textRange.Text = text;

            this.TextSetHandler?.Invoke(this, null);
        }
    }
}
