/*
 * Base for every dynamic-grid cell: it holds a row, a column and a content object, and it raises
 * PropertyChanged when Content is assigned.
 */
using System.ComponentModel;

namespace CommonUI.Controls
{
    public abstract class DynamicGridItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        protected DynamicGridItem(int row, int column, object? content)
        {
            this.Row = row;
            this.Column = column;
            this.Content = content;
        }

        /// <summary>
        /// Row and Column are plain auto-properties and raise no notification; only Content does.
        /// </summary>
        public int Row { get; set; }
        public int Column { get; set; }

        private object? content;
        public object? Content
        {
            get => this.content;
            set
            {
                this.content = value;
                // Notifies on every assignment, even when the same value is assigned again.
                this.OnPropertyChanged(nameof(this.Content));
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the event to a local before the null check keeps a handler removed in
            // between from causing a null reference.
            var eventHandler = this.PropertyChanged;
            eventHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
