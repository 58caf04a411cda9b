/*
 * A text block that empties its own text once a minute passes with no change to Text. On load it
 * starts a one-minute DispatcherTimer and watches Text through a PropertyChangeNotifier. Each
 * change restarts the timer, and each tick clears the text and restarts the timer. Unloading stops
 * the timer and drops the handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CommonUI.Controls
{
    public class TimedTextBlock : TextBlock
    {
        private DispatcherTimer _timer;

        private bool _isUpdatingText;
        private readonly object textLock = new object();

        public TimedTextBlock()
        {
            // Setup waits for Loaded. Each Loaded builds a new timer and notifier, and Unloaded
            // removes the subscriptions.
            Loaded += this.TimedTextBlock_Loaded;
        }

        private void TimedTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            this._timer = new DispatcherTimer();
            this._timer.Interval = TimeSpan.FromMinutes(1);
            this._timer.Tick += this.Timer_Tick;
            this._timer.Start();

            this.Unloaded += this.TimedTextBlock_Unloaded;

            this.notifier = new PropertyChangeNotifier(this, "Text");
            this.notifier.ValueChanged += this.OnValueChanged;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            // The clear from Timer_Tick also arrives here and restarts the timer, so a cleared
            // block keeps ticking every minute.
            if (!this._isUpdatingText)
            {
                lock (this.textLock)
                {
                    _timer.Stop();
                    _timer.Start();
                }
            }
            else
            {
                this._isUpdatingText = false;
            }
        }

        private void TimedTextBlock_Unloaded(object sender, RoutedEventArgs e)
        {
            this._timer.Stop();
            this.Unloaded -= this.TimedTextBlock_Unloaded;
            this._timer.Tick -= this.Timer_Tick;
            this.notifier.ValueChanged -= this.OnValueChanged;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            lock (this.textLock)
            {
                // SetCurrentValue empties the displayed text without replacing a binding or local
                // value on Text, which SetValue would do.
                this.SetCurrentValue(TextProperty, string.Empty);
                _timer.Stop();
                _timer.Start();
            }
        }

        private PropertyChangeNotifier notifier;
    }
}
