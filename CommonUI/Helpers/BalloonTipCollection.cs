/*
 * Observable list of balloon tips that also drives the visibility of the popup listing them. Add
 * runs on the UI dispatcher, subscribes to each tip's dismissal, and for a timed tip shows the
 * popup and starts a one-shot timer. When the timer expires, the close command runs, or the list
 * empties, IsShown goes false, which stops the timer and clears KeepOpen. A dismissed tip removes
 * itself from the list through its property-change handler. Count-based properties are re-raised
 * on every collection change.
 */
namespace CommonUI.Helpers {
    using ViewModelSupport;
    using CommonUI.Interfaces;
    using CommonUI.Properties;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows.Input;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Threading;
    using System.Timers;
    using System.Globalization;

    public class BalloonTipCollection : ObservableCollection<IBalloonTip>, INotifyPropertyChanged, IDisposable {
        private bool isShown;
        private Timer timer;

        private ICommand closeCommand;
        private bool keepOpen;

        /// <summary>
        /// Built once per collection from resource strings at construction and exposed unchanged
        /// through UpdatesTag.
        /// </summary>
        private object updatesTag = new PopupInfo() {
            PopupPlacement = PlacementMode.Top,
            Index = 6,
            BannerText = Resources.UpdatesTipsTag,
            Title = Resources.UpdatesTipsTagTitle,
            ParrentItem = ParrentItem.MainWindow
        };

        public BalloonTipCollection() {
            timer = new Timer();
            this.timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            this.CollectionChanged += new NotifyCollectionChangedEventHandler(BaloonTipCollection_CollectionChanged);
        }

        /// <summary>
        /// Because the class re-lists INotifyPropertyChanged, this public event is the one bindings
        /// receive, so Count and the derived properties are raised by hand below.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region View Bindings

        public ICommand CloseCommand {
            get {
                if (closeCommand == null) {
                    closeCommand = new RelayCommand(param => ExecuteCloseCommand());
                }
                return closeCommand;
            }
        }

        /// <summary>
        /// Largest Timeout among the current tips, 0 when empty: tips with 3000 and 8000 give 8000.
        /// Add sets the timer from the tip just added, not from this value.
        /// </summary>
        public int TimeOut {
            get {
                int timeout = 0;
                if (this.Count > 0) {
                    IBalloonTip tip = this.OrderByDescending(x => x.Timeout).FirstOrDefault();
                    timeout = tip.Timeout;
                }

                return timeout;
            }
        }

        public bool NoNotifications {
            get { return (this.Count == 0); }
        }

        /// <summary>
        /// Each hide stops the timer and clears KeepOpen through SetAllTimeout, whether it comes
        /// from the close command, the timer or an empty collection.
        /// </summary>
        public bool IsShown {
            get { return isShown; }
            set {
                isShown = value;
                RaisePropertyChanged("IsShown");
                if (!isShown) {
                    SetAllTimeout();
                }
            }
        }

        public object UpdatesTag {
            get { return updatesTag; }
        }

        public bool KeepOpen {
            get { return keepOpen; }
            set {
                keepOpen = value;
                RaisePropertyChanged("KeepOpen");
            }
        }

        /// <summary>
        /// With three tips this yields "3 " followed by the NotificationsEllipsis resource,
        /// formatted in the current culture.
        /// </summary>
        public string NotificationCountTip {
            get { return this.Count == 0 ? Resources.NoNewNotificationsEllipsis : string.Format(CultureInfo.CurrentCulture, "{0} {1}", this.Count.ToString(CultureInfo.CurrentCulture), Resources.NotificationsEllipsis); }
        }
        #endregion View_Bindings

        #region Private_Methods

        private void SetAllTimeout() {
            this.timer.Enabled = false;
            KeepOpen = false;
        }

        private void ExecuteCloseCommand() {
            IsShown = false;
        }

        /// <summary>
        /// Removing the tip fires CollectionChanged, which hides the popup if that was the last
        /// tip. The handler is detached first so the removed tip no longer refers back to this
        /// collection.
        /// </summary>
        private void BaloonTipCollection_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            BalloonTip tip = sender as BalloonTip;
            if (e.PropertyName == "IsDissmissed") {
                if (tip.IsDissmissed) {
                    tip.PropertyChanged -= BaloonTipCollection_PropertyChanged;
                    this.Remove(tip);
                }
                RaisePropertyChanged("IsShown");
            }
        }

        /// <summary>
        /// Runs after every add and remove, including those made by Add and by the dismissal
        /// handler.
        /// </summary>
        private void BaloonTipCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (this.Count == 0) {
                this.KeepOpen = false;
                this.IsShown = false;
            }
            RaisePropertyChanged("NoNotifications");
            RaisePropertyChanged("Count");
            RaisePropertyChanged("NotificationCountTip");
        }

        /// <summary>
        /// Fires at most once per timed Add because it disables the timer; it hides the popup the
        /// same way the close command does.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e) {
            timer.Enabled = false;
            IsShown = false;
            KeepOpen = false;
        }

        private void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Private_Methods


        #region Public_Methods

        /// <summary>
        /// Hides ObservableCollection.Add, so only calls through this type get this handling. The
        /// body runs synchronously on the UI dispatcher, and base.Add comes first so
        /// CollectionChanged sees a non-zero Count. Timeout 5000 shows the popup, arms a 5000 ms
        /// timer and sets KeepOpen. Timeout 0 leaves it hidden, with Interval set to 1 because a
        /// timer interval must be positive. A null value is stored but changes nothing else.
        /// </summary>
        public new void Add(IBalloonTip value) {
            Application.Current.Dispatcher.Invoke((Action)delegate {

                base.Add(value);
                if (value != null) {
                    (value as BalloonTip).PropertyChanged += BaloonTipCollection_PropertyChanged;
                    IsShown = (value.Timeout != 0);
                    this.timer.Interval = IsShown ? value.Timeout : 1;
                    this.timer.Enabled = IsShown;
                    KeepOpen = IsShown;
                }

            }, DispatcherPriority.Normal);
        }

        #endregion Public_Methods

        #region IDisposable Members

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Detaching with a new delegate works because delegates to the same method and target
        /// compare equal.
        /// </summary>
        protected virtual void Dispose(bool isDisposing) {
            if (isDisposing) {
                this.timer.Enabled = false;
                this.timer.Elapsed -= new ElapsedEventHandler(Timer_Elapsed);
                this.timer.Dispose();
                this.CollectionChanged -= new NotifyCollectionChangedEventHandler(BaloonTipCollection_CollectionChanged);
            }
        }

        #endregion
    }
}
