/*
 * Collects the audit issues of one audit group for display. The group type picks a localized
 * header from resources, and IssueList holds the issues. The constructor hooks the list's
 * CollectionChanged event, so each add or remove recomputes the fail flag and the expanded state
 * and re-notifies the list and indicator bindings. AddNewIssue adds an issue only if no equal one
 * is already in the list, using AuditIssueModel equality.
 */
using ViewModelSupport;
using System;
using System.Linq;
using CommonUI.Helpers;
using System.Collections.Specialized;
using CommonUI.Properties;

namespace CommonUI.Models
{
    public class AuditGroupIssueModel : ViewModelBase
    {
        #region Members

        private ObservableCollectionAdv<AuditIssueModel> _issueList;

        private bool _isGroupFailAudit;

        private Enumerations.EAuditGroup _groupType;

        private string _header;

        private bool _canDisplayIndicator;

        private bool _expanded; // controls expanded state of group header

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// The group type is stored first because the header is derived from it on every read.
        /// Hooking the list here creates it through the lazy IssueList getter, so only that first
        /// collection instance is watched.
        /// </summary>
        public AuditGroupIssueModel(Enumerations.EAuditGroup groupType)
        {
            this.GroupType = groupType;

            RegisterCollectionChangedEvent();
        }

        #endregion

        #region Properties

        public string Header
        {
            get
            {
                return GetHeaderTextByGroupType();
            }
            set
            {
                _header = value;
            }
        }

        public bool CanDisplayIndicator
        {
            get
            {
                return _canDisplayIndicator;
            }
            set
            {
                _canDisplayIndicator = value;
                RaisePropertyChanged("CanDisplayIndicator");
            }
        }

        /// <summary>
        /// The text is derived from GroupType on each read. A group type with no case below yields
        /// an empty string.
        /// </summary>
        private string GetHeaderTextByGroupType()
        {
            switch (this.GroupType)
            {
                case Enumerations.EAuditGroup.Device:
                    return Resources.AuditDeviceGroup;
                case Enumerations.EAuditGroup.Microphone:
                    return Resources.AuditMicrophoneGroup;
                case Enumerations.EAuditGroup.Partition:
                    return Resources.AuditPartitionGroup;
                case Enumerations.EAuditGroup.Preset:
                    return Resources.AuditPresetGroup;
                default:
                    return string.Empty;
            }
        }

        public ObservableCollectionAdv<AuditIssueModel> IssueList
        {
            get
            {
                // The list is created on first access. The constructor's subscription triggers
                // this, so the field is non-null after construction unless the setter later
                // assigns null.
                return _issueList ?? (_issueList = new ObservableCollectionAdv<AuditIssueModel>());
            }
            set
            {
                _issueList = value;
            }
        }

        public bool IsGroupFailAudit
        {
            get
            {
                return _isGroupFailAudit;
            }
            set
            {
                _isGroupFailAudit = value;
                RaisePropertyChanged("IsGroupFailAudit");
            }
        }

        public bool Expanded
        {
            get
            {
                return _expanded;
            }
            set
            {
                _expanded = value;
                RaisePropertyChanged("Expanded");
            }
        }

        public Enumerations.EAuditGroup GroupType
        {
            get
            {
                return _groupType;
            }
            set
            {
                _groupType = value;
            }
        }

        #endregion

        #region Private methods

        private void RegisterCollectionChangedEvent()
        {
            this.IssueList.CollectionChanged += IssueList_CollectionChanged;
        }

        /// <summary>
        /// Detaches from whatever collection IssueList returns now. Call it before dropping the
        /// group, so that collection no longer holds a delegate pointing at this instance.
        /// </summary>
        public void UnregisterCollectionChangedEvent()
        {
            this.IssueList.CollectionChanged -= IssueList_CollectionChanged;
        }

        private void IssueList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Both flags follow emptiness. The first added issue marks the group failed and
            // expands it, and removing the last issue clears both.
            IsGroupFailAudit = IssueList.Any();
            Expanded = IssueList.Any();
            RaisePropertyChanged("IssueList");
            // CanDisplayIndicator's value does not change here. Raising the notification makes
            // bindings re-read it together with the new list state.
            RaisePropertyChanged("CanDisplayIndicator");
        }

        private bool IsExistingIssue(ObservableCollectionAdv<AuditIssueModel> targetGroup, AuditIssueModel issue)
        {
            // Scans a snapshot of the list, skips null entries and matches through
            // AuditIssueModel.Equals. Two issues count as the same when their code, IDs and object
            // names agree, even if their Type or Group differ.
            if (targetGroup.ToList().Exists(existing => existing != null && existing.Equals(issue)))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Public methods

        public void AddNewIssue(AuditIssueModel issue)
        {
            // Duplicates are dropped without notice, so the collection event and the flag updates
            // fire only for new issues.
            if (!IsExistingIssue(this.IssueList, issue))
            {
                this.IssueList.Add(issue);
            }
        }

        #endregion
    }
}
