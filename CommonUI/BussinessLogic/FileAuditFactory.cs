/*
 * Runs a loaded set of audit rules on a FileAuditTaskPool allowing ten rules at once. It relays
 * each rule's issues as its own events, counts rule completions, and raises progress and a final
 * OnAuditFinished. The CancellationTokenSource doubles as the running flag. StartAudit refuses to
 * start while a non-cancelled source exists, Stop cancels it, and the last completion clears it.
 * LoadAuditJob is expected before StartAudit; Default already does this, and with no jobs loaded a
 * start finishes at once. After Stop, events from rules still running are dropped, so that run
 * never raises OnAuditFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;
using ViewModelSupport;

using System.Threading;
using System.Globalization;

namespace CommonUI.BussinessLogic
{
    public class FileAuditFactory : IDisposable
    {
        /// <summary>
        /// Used as the semaphore count of the task pool, so at most ten rules run at a time.
        /// </summary>
        private readonly int MaxThread = 10;
        private readonly FileAuditTaskPool _executor;

        public FileAuditFactory()
        {
            _executor = new FileAuditTaskPool(MaxThread);
        }

        public void Dispose()
        {
            // Detaching from the rules' events keeps them from holding references to this factory.
            _executor?.Dispose();
            UnsubscribeEvent();
        }

        /// <summary>
        /// Null means idle. Non-null and not cancelled means an audit is running. Cancelled means
        /// stopped, and a new audit may start.
        /// </summary>
        private CancellationTokenSource _tokenSource { get; set; }
        
        public delegate void OnProgressChanged(IAuditRule sender, int current, int total);

        public event OnProgressChanged OnProgressChangedHandler;
        public event EventHandler<IAuditIssue> OnIssueFound;
        public event EventHandler OnAuditFinished;

        /// <summary>
        /// Every access creates a new factory and, through the register, new rule instances.
        /// Callers should keep and dispose the instance they get.
        /// </summary>
        public static FileAuditFactory Default 
        { 
            get
            {
                var _obj = new FileAuditFactory();
                _obj.LoadAuditJob(FileAuditRuleRegister.Default.RegisteredJobs);
                return _obj;
            }
        }

        public string AuditLastRan { get; set; }

        public void LoadAuditJob(List<IAuditRule> rules)
        {
            // Handlers are removed from the previous rules before the list is replaced, so old
            // rules stop reporting here.
            UnsubscribeEvent();

            _auditJobs = rules;

            // Each rule's tracked status is reset to Initiation. ToDictionary throws if two rules
            // share an ID.
            _trackedRules = _auditJobs.ToDictionary(x => x.ID, x => Enumerations.ERuleCheckStatus.Initiation);

            _total = _auditJobs.Count;

            SubscribeEvent();
        }

        public int TotalJobLoaded()
        {
            return _total;
        }

        public void LoadAuditJob(List<int> ruleIDs)
        {
            // IDs that match no registered rule are ignored. Each call builds fresh rule instances
            // through the register's Default.
            var rules = FileAuditRuleRegister.Default.RegisteredJobs.Where(r => ruleIDs.Contains(r.ID)).ToList();
            LoadAuditJob(rules);
        }

        public void LoadAuditJob(List<Enumerations.EFileAuditRule> ruleIDs)
        {
            var rules = FileAuditRuleRegister.Default.RegisteredJobs.Where(r => ruleIDs.Contains((Enumerations.EFileAuditRule)r.ID)).ToList();
            LoadAuditJob(rules);
        }

        public bool StartAudit(params object[] payloads)
        {
            // If a running audit exists, this returns false without touching it. After Stop the
            // cancelled source is replaced, so an audit can be restarted.
            if (_tokenSource == null || _tokenSource.IsCancellationRequested)
                _tokenSource = new CancellationTokenSource();
            else
                return false;

            _completed = 0;

            // With no jobs, the audit finishes synchronously: the timestamp is updated and
            // OnAuditFinished is raised before returning.
            if (_auditJobs.Count == 0)
            {
                _tokenSource = null;
                UpdateAuditLastRanTimeStamp();
                OnAuditFinished?.Invoke(this, null);
                return true;
            }

            // This returns right away. The rules run in the background, and completion is detected
            // only in Job_Done by counting Done events. A copy of the list is passed.
            _executor.Execute(_auditJobs.ToList(), _tokenSource.Token, payloads);
            return true;
        }

        public bool Stop()
        {
            // Cancelling only stops the pool from starting more rules. The source stays set, so
            // the handlers ignore further events from rules already running.
            if (_tokenSource != null)
            {
                _tokenSource?.Cancel();
                return true;
            }
            return false;
        }

        // this method is used to test when other methods have been called and a token source has been assigned
        public void ForceAssignTokenSourceForTesting(bool markAuditAsRunning)
        {
            // True makes StartAudit return false as if an audit were running. False makes the
            // factory look idle.
            if (markAuditAsRunning)
                _tokenSource = new CancellationTokenSource();
            else
                _tokenSource = null;
        }

        private void SubscribeEvent()
        {
            if (_auditJobs == null) return;
            foreach (var rule in _auditJobs)
            {
                rule.OnIssueFound += Job_OnIssueFound;
                rule.OnStart += Job_OnStart;
                rule.OnError += Job_OnError;
                rule.Done += Job_Done;
            }
        }

        private void UnsubscribeEvent()
        {
            if (_auditJobs == null) return;
            foreach (var rule in _auditJobs)
            {
                rule.OnIssueFound -= Job_OnIssueFound;
                rule.OnStart -= Job_OnStart;
                rule.OnError -= Job_OnError;
                rule.Done -= Job_Done;
            }
        }

        private void Job_OnIssueFound(object sender, IAuditIssue e)
        {
            // Issues are forwarded only while an audit is active. Events after Stop or after
            // completion are dropped.
            if (_tokenSource == null || _tokenSource.IsCancellationRequested)
                return;

            OnIssueFound?.Invoke(sender, e);
        }

        private void Job_Done(object sender, EventArgs e)
        {
            if (_tokenSource == null || _tokenSource.IsCancellationRequested)
                return;

            // Rules finish on pool threads, so the counter is incremented atomically. For example,
            // with five rules the fifth Done event yields 5, which equals _total and ends the
            // audit.
            var completed = Interlocked.Increment(ref _completed);

            // track it for Audit Setting to refresh
            var rule = sender as IAuditRule;
            if (rule != null)
                _trackedRules[rule.ID] = rule.Status;

            // The handler receives the count after this completion. It is raised on the rule's
            // thread.
            OnProgressChangedHandler?.Invoke(sender as IAuditRule, completed, _total);

            if (completed == _total)
            {
                _tokenSource = null;
                UpdateAuditLastRanTimeStamp();
                OnAuditFinished?.Invoke(this, null);
            }
        }

        private void UpdateAuditLastRanTimeStamp()
        {
            // The time is recorded as a 12-hour clock with an AM/PM designator under the current
            // culture.
            AuditLastRan = DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.CurrentCulture);
        }

        private void Job_OnError(object sender, Exception e)
        {
            if (_tokenSource != null && _tokenSource.IsCancellationRequested) return;
        }

        private void Job_OnStart(object sender, EventArgs e)
        {
            if (_tokenSource != null && _tokenSource.IsCancellationRequested)
                return;
        }

        /// <summary>
        /// Starts empty, so StartAudit before any LoadAuditJob finishes immediately.
        /// </summary>
        private List<IAuditRule> _auditJobs = new List<IAuditRule>();

        /// <summary>
        /// Set when jobs are loaded, not when the audit starts. Completion is reached when
        /// _completed equals this.
        /// </summary>
        private int _total = 0;
        private int _completed = 0;

        // keep track this event because the UI might close the dialog while the audit is still running,
        // we need to update the status so that the UI can refresh the status with latest data
        Dictionary<int, Enumerations.ERuleCheckStatus> _trackedRules;
    }
}
