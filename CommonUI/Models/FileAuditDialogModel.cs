using CommonUI.BussinessLogic;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ViewModelSupport;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    /// <summary>
    /// View model for the audit dialog. Issues arrive from the audit engine through events and are
    /// queued. A 500 ms DispatcherTimer then drains the queue into the group lists on the UI thread
    /// and recounts the totals on every tick.
    /// </summary>
    public class FileAuditDialogModel : ViewModelBase
    {
        /// <summary>
        /// Upper bound on dequeue attempts per tick. The loop runs while count &lt;= 150, so up to
        /// 151 issues move per tick. For example, 1000 queued issues take 7 ticks, about 3.5 s.
        /// </summary>
        private const int MAX_ISSUE_PER_TICK = 150;

        /// <summary>
        /// Object used to lock resources.
        /// </summary>
        private object _obj = new object();

        /// <summary>
        /// Keep track all total warnings produce by all groups rules.
        /// </summary>
        private int _totalWarningCount = 0;

        /// <summary>
        /// Keep track all total errors produce by all groups rules.
        /// </summary>
        private int _totalErrorCount = 0;

        /// <summary>
        /// The file audit observable instance.
        /// </summary>
        private FileAuditFactory _audit;

        /// <summary>
        /// Shown until an audit has run. The getter also falls back to this text when the field is
        /// empty.
        /// </summary>
        private string _auditLastRan = Resources.AuditLastRanNA;

        private bool _isAuditButtonAvailable = true;

        /// <summary>
        /// A automatic event that handle items from a queue issue found.
        /// This will push the data into the issue list controller.
        /// </summary>
        private DispatcherTimer _dispatcherTimer = new DispatcherTimer();

        /// <summary>
        /// Keep all new issues found.
        /// </summary>
        private ConcurrentQueue<AuditIssueModel> _queueIssueFound = new ConcurrentQueue<AuditIssueModel>();

        /// <summary>
        /// This list will keep all new issues are being found in the current audit execution.
        /// </summary>
        private List<AuditIssueModel> _antiDuplicateIssueFound = new List<AuditIssueModel>();

        /// <summary>
        /// The audit issue group.
        /// </summary>
        private ObservableCollectionAdv<AuditGroupIssueModel> _groupList = null;

        /// <summary>
        /// Switch to check if the data is being push into the GUI.
        /// </summary>
        private bool _pushingDataToGUI;

        /// <summary>
        /// Switch to check if the audit process is running.
        /// </summary>
        private bool _executingAudit = false;

        /// <summary>
        /// The limit of progress bar.
        /// </summary>
        private int _maxValueProgressBar;

        /// <summary>
        /// The current value of the progress bar.
        /// </summary>
        private int _currentValueProgressBar = 0;

        /// <summary>
        /// Initialize a new instance.
        /// </summary>
        public FileAuditDialogModel()
        {
            // Groups must exist before events are wired, because an issue whose group is not in
            // GroupList is dropped.
            this.InitGroupList();
            this.LoadDefaults();
        }

        /// <summary>
        /// Define a nagivation mechanism.
        /// </summary>
        public INavigator Navigator { get;}

        #region Property Binding

        /// <summary>
        /// True if the audit button is available to be clicked.
        /// Otherwise is false.
        /// </summary>
        public bool IsAuditButtonAvailable
        {
            get
            {
                return this._isAuditButtonAvailable;
            }
            set
            {
                this._isAuditButtonAvailable = value;
                this.RaisePropertyChanged(nameof(IsAuditButtonAvailable));
            }
        }

        /// <summary>
        /// The group list items.
        /// </summary>
        public ObservableCollectionAdv<AuditGroupIssueModel> GroupList
        {
            get
            {
                return this._groupList ??= new ObservableCollectionAdv<AuditGroupIssueModel>();
            }
            set
            {
                this._groupList = value;
                this.RaisePropertyChanged(nameof(this.GroupList));
            }
        }

        /// <summary>
        /// The total number of warnings found.
        /// </summary>
        public int TotalWarningCount
        {
            get
            {
                return this._totalWarningCount;
            }
            set
            {
                this._totalWarningCount = value;
                this.RaisePropertyChanged(nameof(this.TotalWarningCount));
            }
        }

        /// <summary>
        /// The total number of errors found.
        /// </summary>
        public int TotalErrorCount
        {
            get
            {
                return this._totalErrorCount;
            }
            set
            {
                this._totalErrorCount = value;
                this.RaisePropertyChanged(nameof(this.TotalErrorCount));
            }
        }

        /// <summary>
        /// The max number of progress bar.
        /// </summary>
        public int MaxValueProgressBar
        {
            get
            {
                return this._maxValueProgressBar;
            }
            set
            {
                this._maxValueProgressBar = value;
                this.RaisePropertyChanged(nameof(this.MaxValueProgressBar));
            }
        }

        /// <summary>
        /// The current value in the progress bar.
        /// </summary>
        public int CurrentValueProgressBar
        {
            get
            {
                return this._currentValueProgressBar;
            }
            set
            {
                this._currentValueProgressBar = value;
                this.RaisePropertyChanged(nameof(this.CurrentValueProgressBar));
            }
        }

        /// <summary>
        /// The timing that previous audit ran.
        /// This value will be shown in the working area layout at the bottom.
        /// </summary>
        public string AuditLastRan
        {
            get
            {
                // A null or empty value shows the N/A text. ClearOldAuditData(true) relies on this
                // to reset the label.
                if (string.IsNullOrEmpty(this._auditLastRan))
                    return Resources.AuditLastRanNA;

                return this._auditLastRan;
            }
            set
            {
                this._auditLastRan = value;
                this.RaisePropertyChanged(nameof(this.AuditLastRan));
            }
        }

        /// <summary>
        /// True if the dialog is intended to run as an pure audit.
        /// Otherwise false.
        /// </summary>
        public bool IsPureAuditMode { get; set; }

        #endregion Property Binding

        /// <summary>
        /// Append a new detected issue into the GUI list.
        /// </summary>
        /// <param name="detectedIssue">The issue meta data</param>
        public void AddIssue(AuditIssueModel detectedIssue)
        {
            // searching for target group owner.
            AuditGroupIssueModel g = this.GroupList.FirstOrDefault(g => g.GroupType == detectedIssue.Group);

            // checking do the group exist?
            if (g is not null && !this.IsExistingIssue(this._antiDuplicateIssueFound, detectedIssue))
            {
                // Keeping a record of all issues that are being found.
                this._antiDuplicateIssueFound.Add(detectedIssue);
                // The duplicate list is the only record used to reject repeats. An issue with no
                // matching group, or one already recorded, is ignored.
                if (this._dispatcherTimer.IsEnabled)
                    this._queueIssueFound.Enqueue(detectedIssue);
                else
                    g.AddNewIssue(detectedIssue);
            }
        }

        /// <summary>
        /// Recalculate the warning and errors.
        /// </summary>
        public void UpdateErrorAndWarningCount()
        {
            this.ErrorAndWarningCount();
        }

        #region Private Method

        private void UpdateLastRanTimeStamp()
        {
            // Local time on a 12-hour clock with an AM/PM designator. The separators and
            // designator follow the current culture.
            this.AuditLastRan = DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt");
        }

        /// <summary>
        /// Execture the audit.
        /// </summary>
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        internal void ExecuteAudit()
        {
            // Clears the group lists and totals but keeps the last-ran text, since all defaults to
            // false.
            this.ClearOldAuditData();

            // disable the audit button while it's already being execute.
            // this will let the user from rerun the process while is still running.
            this.IsAuditButtonAvailable = false;
            // Resetting the duplicate list and replacing the queue keeps issues from the previous
            // run from suppressing or leaking into this one.
            this._antiDuplicateIssueFound.Clear();

            this._queueIssueFound = new ConcurrentQueue<AuditIssueModel>();

            // The timer reads this flag. While it is true, an empty queue neither stops the timer
            // nor re-enables the button. It is set before the rules start, so a run that finishes
            // at once (OnAuditFinished clears it) is not marked as running again afterwards.
            this._executingAudit = true;
            // The closing handler detaches these; a reopened dialog attaches them again.
            this.AttachAuditHandlers();
            this._audit.StartAudit();
            this._dispatcherTimer.Start();

            // Stamped at start and again when OnAuditFinished fires.
            this.UpdateLastRanTimeStamp();
        }

        /// <summary>
        /// Clear old audit data
        /// </summary>
        /// <param name="all">True to also clear the last ran timestamp.</param>
        internal void ClearOldAuditData(bool all = false)
        {
            // clearing the old list of audit issue
            foreach (var group in this.GroupList)
            {
                // Only the issue lists are cleared; the groups themselves stay.
                group.IssueList.Clear();
            }

            this.ResetErrorWarningCount();

            if (all)
                this.AuditLastRan = string.Empty;
        }

        private void DispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Skips a tick while a previous drain is still marked as running.
            if (!this._pushingDataToGUI)
                this.AddNewIssueToList(this._queueIssueFound);
        }

        /// <summary>
        /// Reset the warning and errors.
        /// </summary>
        internal void ResetErrorWarningCount()
        {
            this.TotalErrorCount = 0;
            this.TotalWarningCount = 0;
        }

        /// <summary>
        /// Calculate total errors and warnings after the process is done.
        /// </summary>
        private void ErrorAndWarningCount()
        {
            int totalErrorCount = 0;
            int totalWarningCount = 0;

            // counting all errors and warnings from the group list.
            foreach (var g in this.GroupList)
            {
                // Counts from a snapshot of each list. Types other than Error and Warning count
                // toward neither total.
                totalErrorCount += g.IssueList.ToList().Count(i => i.Type == EIssueType.Error);
                totalWarningCount += g.IssueList.ToList().Count(i => i.Type == EIssueType.Warning);
                g.CanDisplayIndicator = true;
            }

            this.TotalErrorCount = totalErrorCount;
            this.TotalWarningCount = totalWarningCount;
        }

        private void Audit_OnProgressChangedHandler(IAuditRule sender, int current, int total)
        {
            // Total becomes the bar maximum. For example, a rule reporting 30 of 120 fills a
            // quarter of the bar.
            this.MaxValueProgressBar = total;
            this.CurrentValueProgressBar = current;
        }

        private void Audit_OnIssueFound(object sender, IAuditIssue detectedIssue)
        {
            // searching for target group owner.
            AuditGroupIssueModel g = this.GroupList.FirstOrDefault(g => g.GroupType == detectedIssue.Group);
            if (g is not null && !this.IsExistingIssue(this._antiDuplicateIssueFound, detectedIssue))
            {
                // Only queues the issue; the timer adds it to its group later. The issue must be
                // an AuditIssueModel, and any other IAuditIssue throws InvalidCastException here.
                this._antiDuplicateIssueFound.Add((AuditIssueModel)detectedIssue);
                this._queueIssueFound.Enqueue((AuditIssueModel)detectedIssue);
            }
        }

        private bool IsExistingIssue(List<AuditIssueModel> listIssues, IAuditIssue issue)
        {
            // Linear scan using the issue's Equals, skipping null entries. With 1000 issues found
            // so far, each new one costs up to 1000 comparisons.
            if (listIssues.Exists(existing => existing is not null && existing.Equals(issue)))
                return true;
            return false;
        }

        /// <summary>
        /// Add new issue found during the audit processing.
        /// </summary>
        private void AddNewIssueToList(ConcurrentQueue<AuditIssueModel> queueIssues)
        {
            int count = 0;
            this._pushingDataToGUI = true;

            if (queueIssues.Any())
            {
                // Each pass counts even when TryDequeue finds nothing, so one tick never blocks
                // waiting for issues.
                while (count <= MAX_ISSUE_PER_TICK)
                {
                    if (queueIssues.TryDequeue(out AuditIssueModel issue))
                    {
                        // adding the new issue to the issue list.
                        var group = this.GroupList.ToList().FirstOrDefault(g => g.GroupType == issue.Group);
                        group?.AddNewIssue(issue);
                    }
                    count++;
                }
            }
            else
            {
                // it should not be executing the audit then.
                if (!this._executingAudit)
                {
                    // enable the audit button
                    this.IsAuditButtonAvailable = true;
                    // The timer stops only once the queue is empty and the audit has finished.
                    // Issues queued just before the finish are still drained on later ticks.
                    this._dispatcherTimer.Stop();
                }
            }

            this._pushingDataToGUI = false;
            // Recounted every tick so the totals follow the growing lists.
            this.ErrorAndWarningCount();

            if (!this._executingAudit)
                this.SaveAuditResult();
        }

        private void Audit_OnAuditFinished(object sender, EventArgs e)
        {
            // Only clears the flag. The timer keeps running until it finds the queue empty.
            this._executingAudit = false;
            this.UpdateLastRanTimeStamp();
        }

        private void SaveAuditResult()
        {
        }

        /// <summary>
        /// Initialize the group list.
        /// </summary>
        private void InitGroupList()
        {
            // generating a list of items.
            foreach (EAuditGroup group in Enum.GetValues(typeof(EAuditGroup)))
            {
                // One group per EAuditGroup value, so every group an issue can carry has a list.
                AuditGroupIssueModel groupIssue = new(group);
                this.GroupList.Add(groupIssue);
            }
        }

        /// <summary>
        /// Handle the dialog closing event.
        /// </summary>
        internal void AuditDialogClosingHandler()
        {
            this.ForceToCloseAudit();
            this.DetachAuditHandlers();
        }

        /// <summary>
        /// Force to finish the current audit engine.
        /// </summary>
        private void ForceToCloseAudit()
        {
            // The engine is stopped first so no new issues arrive while the queue and duplicate
            // list are reset. Issues already in the group lists stay and are counted.
            this._audit?.Stop();
            this._dispatcherTimer.Stop();
            this._antiDuplicateIssueFound.Clear();

            // locking resources.
            lock (_obj)
            {
                // The queue is swapped for a new instance rather than drained.
                this._queueIssueFound = new ConcurrentQueue<AuditIssueModel>();
            }

            this.ErrorAndWarningCount();
            this.IsAuditButtonAvailable = true;
            this._executingAudit = false;
        }

        /// <summary>
        /// Read the full description from issue complains from each rule.
        /// </summary>
        internal void ShowFullDescription(object issue)
        {
            var currentItem = issue as AuditIssueModel;
            // The argument must be an AuditIssueModel. Anything else leaves currentItem null, and
            // reading FullDescription throws NullReferenceException.
            C1MessageBox.Show(currentItem.FullDescription, Resources.Description);
        }

        /// <summary>
        /// Load the defaults.
        /// </summary>
        private void LoadDefaults()
        {
            // Every instance shares FileAuditFactory.Default and adds its own handlers to it.
            this._audit = FileAuditFactory.Default;
            this.AttachAuditHandlers();
            this._dispatcherTimer.Tick += this.DispatcherTimer_Tick;
            // A 500 ms interval with up to 151 issues per tick moves about 300 issues per second.
            this._dispatcherTimer.Interval = new TimeSpan(days: 0, hours: 0, minutes: 0, seconds: 0, milliseconds: 500);
        }

        /// <summary>
        /// Adds this instance's handlers to the shared audit factory, once.
        /// </summary>
        private void AttachAuditHandlers()
        {
            this.DetachAuditHandlers();
            this._audit.OnAuditFinished += this.Audit_OnAuditFinished;
            this._audit.OnIssueFound += this.Audit_OnIssueFound;
            this._audit.OnProgressChangedHandler += this.Audit_OnProgressChangedHandler;
        }

        private void DetachAuditHandlers()
        {
            this._audit.OnAuditFinished -= this.Audit_OnAuditFinished;
            this._audit.OnIssueFound -= this.Audit_OnIssueFound;
            this._audit.OnProgressChangedHandler -= this.Audit_OnProgressChangedHandler;
        }

        #endregion Private Method
    }
}
