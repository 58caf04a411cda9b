/*
 * Builds the checklist view model from an XML template stored beside the assembly, keeping only
 * master and child items that support the current device type, and mirrors them into a protocol
 * checklist object. InitCheckList must run before lookups find anything. If the kernel's stored
 * checklist has no version, the template is sent to the kernel as a set-value command. Otherwise
 * the stored item states are copied onto matching items, and later kernel checklist changes arrive
 * through an event and are applied the same way. RunAudit subscribes to the audit factory and
 * gathers issues into a bag; the finish handler unsubscribes, clears the busy flag and raises
 * Completed then Idle.
 */
using BusinessModels;
using CommonUI.BussinessLogic;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using ViewModelSupport;
using Common;
using BusinessModels.Interfaces;

namespace CommonUI.Models
{
    public class CheckListModel : ViewModelBase
    {
        #region Members
        /// <summary>
        /// Null until InitCheckList runs; before that, CheckListItemModels hands out a new empty
        /// list on each read, so anything added to it is lost.
        /// </summary>
        private IList<CheckListItemModel> checkListItemModels;
        private bool isLongRunningOpInProgress;
        public const int AuditFullDepth = 5;
        /// <summary>
        /// Stays -1 until the first RunAudit records a stage.
        /// </summary>
        private int lastAuditStage = -1;

        #endregion
        #region Properties

        #region Private
        /// <summary>
        /// Starts as the kernel's stored checklist; SetDataModelObject replaces it only while its
        /// Version is empty.
        /// </summary>
        private DmsProtocol_V1.CCheckList DataModel { get; set; }
        private CheckListXMLUtility XMLUtility { get; set; }
        #endregion

        #region Internal
        /// <summary>
        /// Both properties resolve BusinessManager.Manager on every access rather than caching it.
        /// </summary>
        internal ICommandConsumer CommandConsumer => BusinessManager.Manager;
        private KernelManager KernelMgr => BusinessManager.Manager.KrnlManager;
        #endregion

        #region Public
        public string Version => DataModel.Version;
        public IList<CheckListItemModel> CheckListItemModels => checkListItemModels ?? new List<CheckListItemModel>();
        /// <summary>
        /// Searches masters and their descendants depth-first and returns null when no item has the
        /// ID.
        /// </summary>
        public CheckListItemModel this[string itemID]
        {
            get
            {
                return GetItemBasedOnId(itemID);
            }
        }

        public EDeviceTypes CurrentDeviceType { get; }
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// The kernel event is hooked before the stored checklist is read, and DataModel.Version
        /// later decides whether InitCheckList sends the template or restores saved state.
        /// </summary>
        public CheckListModel()
        {
            KernelMgr.CheckListChangedEvent += KernelMgr_CheckListChangedEvent;
            AuditFactoryInstance = FileAuditFactory.Default;
            CurrentDeviceType = KernelMgr.CurrentDeviceType;
            DataModel = KernelMgr.GetProjectChecklist();
        }
        #endregion

        #region Internal Events
        internal event EventHandler AuditStateChangedEvent;
        #endregion

        #region Queue
        /// <summary>
        /// RunAudit replaces the bag at the start of each audit, so issues never carry over from an
        /// earlier run; the bag allows adds from several threads.
        /// </summary>
        private ConcurrentBag<IAuditIssue> auditIssues = new ConcurrentBag<IAuditIssue>();
        #endregion

        #region Internal
        internal FileAuditFactory AuditFactoryInstance { get; }
        internal bool IsAuditRan => AuditFactoryInstance.AuditLastRan != null;
        #endregion

        #region Public 
        public bool IsLongRunningOpInProgress
        {
            get { return isLongRunningOpInProgress; }
            set
            {
                if (isLongRunningOpInProgress != value)
                {
                    isLongRunningOpInProgress = value;
                    RaisePropertyChanged(nameof(IsLongRunningOpInProgress));
                }
            }
        }
        public int LastAuditStage => lastAuditStage;
        /// <summary>
        /// Duplicates are removed with IAuditComparer, then only issues whose Code is among the
        /// audit table's error codes are yielded. For example, issues coded A, A and B with only A
        /// known yield a single A. The bag is read when the result is enumerated, not when the
        /// property is read.
        /// </summary>
        public IEnumerable<IAuditIssue> UniqueAuditIssues
        {
            get
            {
                var errorCodes = AuditTable.GetAllErrorCodes().ToList();
                foreach (var issue in auditIssues.Distinct(new IAuditComparer()))
                {
                    if (errorCodes.Contains(issue.Code))
                    {
                        yield return issue;
                    }
                }
            }
        }
        #endregion

        #region Methods

        #region Public
        public void InitCheckList()
        {
            // Load the template data
            string executingAssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The template path is relative to the assembly's directory; File.ReadAllText throws
            // if the file is absent.
            executingAssemblyLocation = Path.Combine(executingAssemblyLocation, @"Helpers\Checklist\Data\ConvergePro-CheckListTemplate.xml");
            XMLUtility = new CheckListXMLUtility(File.ReadAllText(executingAssemblyLocation));

            // Read through the data template and create checklist item for current criteria
            DmsProtocol_V1.CCheckList defaultList = new DmsProtocol_V1.CCheckList();
            defaultList.Version = XMLUtility.GetCurrentVersion();

            // Both the master array and each child array grow by one slot per accepted item, so
            // their order follows the template order.
            DmsProtocol_V1.CCheckListItem[] masterChildList = Array.Empty<DmsProtocol_V1.CCheckListItem>();
            checkListItemModels = new List<CheckListItemModel>();
            foreach (XmlNode masterItemNode in XMLUtility.GetDefaultCheckListNode().ChildNodes)
            {
                var checkListItemMaster = XmlNodeToCheckListModel(masterItemNode);
                // HasFlag keeps an item only when its SupportedDeviceType contains every flag of
                // CurrentDeviceType; a skipped master also drops all of its children.
                if (!checkListItemMaster.SupportedDeviceType.HasFlag(CurrentDeviceType))
                {
                    continue;
                }
                DmsProtocol_V1.CCheckListItem[] childlist = Array.Empty<DmsProtocol_V1.CCheckListItem>();
                foreach (XmlNode childitem in masterItemNode.ChildNodes)
                {
                    // Children are built with the master as parent, and each child is filtered on
                    // its own device flags.
                    var checkListItemChild = XmlNodeToCheckListModel(childitem, checkListItemMaster);
                    if (!checkListItemChild.SupportedDeviceType.HasFlag(CurrentDeviceType))
                    {
                        continue;
                    }
                    checkListItemMaster.AddChild(checkListItemChild);

                    // DataModel
                    Array.Resize(ref childlist, childlist.Length + 1);
                    childlist[childlist.Length - 1] = checkListItemChild.DataModel;
                }
                checkListItemMaster.DataModel.CheckListItem = childlist;

                // Data Model
                Array.Resize(ref masterChildList, masterChildList.Length + 1);
                masterChildList[masterChildList.Length - 1] = checkListItemMaster.DataModel;
                masterChildList[masterChildList.Length - 1].CheckListItem = childlist;
                checkListItemModels.Add(checkListItemMaster);
            }

            // Datamodel
            defaultList.CheckListItem = masterChildList;
            // An empty version means the kernel holds no checklist yet, so the full template goes
            // out with PropertyID taken from the list's DataType. Otherwise each stored item is
            // matched by ID anywhere in the tree, and stored IDs with no template item are
            // ignored.
            if (string.IsNullOrEmpty(DataModel.Version))
            {
                CSetValueObjectCmd cmd = new CSetValueObjectCmd() { ObjectData = defaultList, PropertyID = Convert.ToUInt32(defaultList.DataType) };
                CommandConsumer.SendCommand(cmd);
            }
            else
            {
                foreach (var completedItems in DataModel.CheckListItem)
                {
                    var autoCheckedItem = GetItemBasedOnId(completedItems.ItemID);
                    autoCheckedItem?.SetDataModelObject(completedItems);
                }
                RaisePropertyChanged(nameof(CheckListItemModels));
            }
           
        }
        #endregion

        #region Private
        /// <summary>
        /// When a version already exists, the incoming object is not stored and items are refreshed
        /// from the current DataModel. Removing the handler before adding it keeps exactly one
        /// subscription however often this runs.
        /// </summary>
        private void SetDataModelObject(CCheckList checkListDataModel)
        {
            if (checkListDataModel is not null)
            {
                if (string.IsNullOrEmpty(DataModel.Version))
                {
                    DataModel = checkListDataModel;
                }

                DataModel.PropertyChanged -= DataModel_PropertyChanged;
                foreach (var item in DataModel.CheckListItem)
                {
                    var checkListItem = GetItemBasedOnId(item.ItemID);
                    if (checkListItem is not null)
                    {
                        checkListItem.SetDataModelObject(item);
                    }
                }
                DataModel.PropertyChanged += DataModel_PropertyChanged;

                RaisePropertyChanged(nameof(CheckListItemModels));
            }
            else
            {
                // A null checklist is rejected with an exception instead of being ignored.
                throw new NotSupportedException($"Null checklist data model received");
            }
        }
        private CheckListItemModel GetItemBasedOnId(string itemID)
        {
            return GetItemBasedOnId(itemID, CheckListItemModels);
        }

        /// <summary>
        /// A parent is checked before its children, and the first match in list order wins.
        /// </summary>
        private CheckListItemModel GetItemBasedOnId(string itemID, IList<CheckListItemModel> listObjects)
        {
            foreach (var item in listObjects)
            {
                if (item.ItemID == itemID)
                {
                    return item;
                }

                foreach (var listItem in item.Children)
                {
                    var withId = GetItemBasedOnId(itemID, listItem);
                    if (withId is not null)
                    {
                        return withId;
                    }
                }
            }
            return null; // no updated item
        }
        /// <summary>
        /// Recursion depth equals the depth of the item tree below getObject.
        /// </summary>
        private CheckListItemModel GetItemBasedOnId(string itemID, CheckListItemModel getObject)
        {

           
            if (getObject.ItemID == itemID)
            {
                return getObject;
            }

            foreach (var listItem in getObject.Children)
            {
                var withId = GetItemBasedOnId(itemID, listItem);
                if (withId is not null)
                {
                    return withId;
                }
            }
            
            return null; // no updated item
        }
        private CheckListItemModel XmlNodeToCheckListModel(XmlNode checkListItemNode)
        {
            CheckListItemModel newCheckListItem = new CheckListItemModel(this);
            newCheckListItem.SetXmlObject(checkListItemNode);
            return newCheckListItem;
        }

        private CheckListItemModel XmlNodeToCheckListModel(XmlNode checkListItemNode, CheckListItemModel parentModel)
        {
            CheckListItemModel newCheckListItem = new CheckListItemModel(this);
            newCheckListItem.SetXmlObject(checkListItemNode, parentModel);
            return newCheckListItem;
        }

        private void KernelMgr_CheckListChangedEvent(object sender, EventArgs e)
        {
            // The kernel passes the checklist as the sender; senders of any other type are
            // ignored.
            if (sender is CCheckList checkList)
            {
                SetDataModelObject(checkList);
            }
        }

        /// <summary>
        /// Forwards the data model's property names so bindings on this model also see those
        /// changes.
        /// </summary>
        private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion

        #region Audit
        private void RefreshAuditData()
        {
            foreach (var item in CheckListItemModels)
            {
                item.RaiseAllUIUpdates();
            }
        }
        /// <summary>
        /// Progress is ignored; the handler exists so it can be added and removed together with the
        /// other two.
        /// </summary>
        private void AuditFactoryInstance_OnProgressChangedHandler(IAuditRule sender, int current, int total) { }
        /// <summary>
        /// Removing all three handlers undoes the subscriptions made in RunAudit, so the next run
        /// does not attach them twice. Listeners receive the state as the sender and null
        /// arguments.
        /// </summary>
        private void AuditFactoryInstance_OnAuditFinished(object sender, EventArgs e)
        {
            AuditFactoryInstance.OnIssueFound -= AuditFactoryInstance_OnIssueFound;
            AuditFactoryInstance.OnAuditFinished -= AuditFactoryInstance_OnAuditFinished;
            AuditFactoryInstance.OnProgressChangedHandler -= AuditFactoryInstance_OnProgressChangedHandler;
            IsLongRunningOpInProgress = false;
            RefreshAuditData();

            AuditStateChangedEvent?.Invoke(EAuditState.Completed, null);
            AuditStateChangedEvent?.Invoke(EAuditState.Idle, null);
        }
        private void AuditFactoryInstance_OnIssueFound(object sender, IAuditIssue e)
        {
            auditIssues.Add(e);
        }
        internal IEnumerable<IAuditIssue> GetAllIssuesAvailable()
        {
            return UniqueAuditIssues;
        }

        #region Methods
        /// <summary>
        /// The stage selects the rules from AuditTable. The busy flag is set and the bag is emptied
        /// before the items redraw, so their displays update after the reset. Calling this again
        /// before the finish handler runs adds the handlers a second time.
        /// </summary>
        internal void RunAudit(int stage)
        {
            lastAuditStage = stage;
            IsLongRunningOpInProgress = true;
            auditIssues = new ConcurrentBag<IAuditIssue>();
            RefreshAuditData();
            AuditFactoryInstance.OnIssueFound += AuditFactoryInstance_OnIssueFound;
            AuditFactoryInstance.OnAuditFinished += AuditFactoryInstance_OnAuditFinished;
            AuditFactoryInstance.OnProgressChangedHandler += AuditFactoryInstance_OnProgressChangedHandler;

            IList<EFileAuditRule> rules = AuditTable.GetAuditRulesBasedOnStage(stage);
            AuditFactoryInstance.LoadAuditJob(rules.ToList());
            // Running is raised before StartAudit, so it always precedes Completed and Idle.
            AuditStateChangedEvent?.Invoke(EAuditState.Running, null);
            AuditFactoryInstance.StartAudit(Array.Empty<object>());
        }
        #endregion
        #endregion

        #region Dipose
        /// <summary>
        /// Unhooking both handlers ends the kernel's and the data model's references to this model
        /// through their events.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DataModel.PropertyChanged -= DataModel_PropertyChanged;
            KernelMgr.CheckListChangedEvent -= KernelMgr_CheckListChangedEvent;
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
