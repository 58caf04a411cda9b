/*
 * Computes the audit badge for one checklist item: which audit issues belong to it, how many are
 * errors or warnings, and whether the badge shows. Issues come from the checklist's shared issue
 * list, filtered by the codes AuditTable reports for the item's ID. Each item also folds in every
 * issue of its children by recursing through their own indicator models. All counts and lists are
 * recomputed lazily on each read, so the UI only sees new values after RaiseAllUIUpdates signals a
 * change.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;

using DmsProtocol_V1;

using System;
using System.Collections.Generic;
using System.Linq;

using ViewModelSupport;

namespace CommonUI.Models
{
    public class AuditIndicatorModel : SimpleViewModelBase
    {
        #region Attributes

        /// <summary>
        /// The item this indicator belongs to; its state, stage, view type, ID and children drive
        /// every property below, while checkListModel supplies whether an audit ran, the last
        /// audited stage and the shared issue list.
        /// </summary>
        CheckListItemModel checkListItem;
        CheckListModel checkListModel;

        #endregion Attributes

        #region Public Properties

        public AuditIndicatorModel(CheckListItemModel objectFlyWeight)
        {
            this.checkListItem = objectFlyWeight;
            this.checkListModel = objectFlyWeight.CheckListModel;
        }

        public bool IsAuditVisible
        {
            get
            {
                // Shown only once an audit has run and reached this item's stage. Stage comes from
                // the root ancestor, so a child follows its parent: LastAuditStage 2 shows items
                // of stage 0 to 2 and hides stage 3. Items whose view is SaveProj or LiveCommit
                // never show it.
                return checkListModel.IsAuditRan &&
                    checkListModel.LastAuditStage >= checkListItem.Stage &&
                    (checkListItem.ViewType != Enumerations.EViewType.SaveProj) &&
                    (checkListItem.ViewType != Enumerations.EViewType.LiveCommit);
            }
        }

        public bool IsErrorTextVisible
        {
            get { return NoOfIssues > 0; }
        }

        public int NoOfIssues
        {
            get { return NoOfWarnings + NoOfErrors; }
        }

        public Enumerations.EAuditResult AuditResult
        {
            get
            {
                // && binds tighter than ||, so this reads: no audit yet, or the item is ignored
                // and toggleable. An ignored item that cannot be toggled still gets a result from
                // its children's issues.
                if (!checkListModel.IsAuditRan ||
                    checkListItem.CheckListItemState == Enumerations.ECheckListItemState.Ignore && checkListItem.IsToggleable)
                {
                    return Enumerations.EAuditResult.NotRun;
                }

                // Errors win over warnings: one error and three warnings give Errors, while zero
                // errors and two warnings give WarningsOnly.
                if (NoOfIssues == 0)
                {
                    return Enumerations.EAuditResult.AllGood;
                }
                else if (NoOfErrors > 0)
                {
                    return Enumerations.EAuditResult.Errors;
                }
                else if (NoOfWarnings > 0)
                {
                    return Enumerations.EAuditResult.WarningsOnly;
                }

                return Enumerations.EAuditResult.AllGood;
            }
        }

        public int NoOfWarnings
        {
            get
            {
                return Warnings.Count();
            }
        }

        public int NoOfErrors
        {
            get
            {
                return Errors.Count();
            }
        }

        /// <summary>
        /// Yields lazily, so every enumeration, including each Count in NoOfErrors, re-queries the
        /// issue list and recurses through the whole subtree.
        /// </summary>
        public IEnumerable<IAuditIssue> Errors
        {
            get
            {
                // An ignored item contributes none of its own issues, but its children are still
                // walked below and filter on their own state, so an ignored parent whose child has
                // one error still counts one error.
                if (checkListItem.CheckListItemState != Enumerations.ECheckListItemState.Ignore)
                {
                    IList<IAuditIssue> listOfIssues = GetAllIssuesAssociated();
                    foreach (IAuditIssue issue in listOfIssues.Where(x => x.Type == Enumerations.EIssueType.Error))
                    {
                        yield return issue;
                    }
                }

                foreach (CheckListItemModel childItem in checkListItem.Children)
                {
                    foreach (IAuditIssue issue in childItem.AuditIndicatorModel.Errors)
                    {
                        yield return issue;
                    }
                }
            }
        }

        public IEnumerable<IAuditIssue> AuditIssues
        {
            get
            {
                // Errors come first and each group is sorted by Code; OrderBy is stable, so issues
                // with equal codes keep their order.
                return Errors.OrderBy(x => x.Code).Concat(Warnings.OrderBy(x => x.Code));
            }
        }

        public IEnumerable<IAuditIssue> Warnings
        {
            get
            {
                if (checkListItem.CheckListItemState != Enumerations.ECheckListItemState.Ignore)
                {
                    IList<IAuditIssue> listOfIssues = GetAllIssuesAssociated();
                    foreach (IAuditIssue issue in listOfIssues.Where(x => x.Type == Enumerations.EIssueType.Warning))
                    {
                        yield return issue;
                    }
                }

                foreach (CheckListItemModel childItem in checkListItem.Children)
                {
                    foreach (IAuditIssue issue in childItem.AuditIndicatorModel.Warnings)
                    {
                        yield return issue;
                    }
                }
            }
        }

        public IList<Enumerations.EFileAuditErrorCode> ErrorCodes
        {
            // Re-read from AuditTable for this item's ID on every access; GetAllIssuesAssociated
            // uses these codes to pick issues.
            get { return AuditTable.GetErrorCodes(ItemId); }
        }

        public string ItemId
        {
            get { return checkListItem.ItemID; }
        }

        public CheckListItemModel CheckListItem
        {
            get
            {
                return checkListItem;
            }
        }

        #endregion Public Properties

        #region Private Method
        /// <summary>
        /// Return all issues (warning and error) associated with the item.
        /// </summary>
        IList<IAuditIssue> GetAllIssuesAssociated()
        {
            IList<IAuditIssue> listOfIssues = new List<IAuditIssue>();

            // With no codes for this item nothing can match, so the shared issue list is not read
            // at all.
            if (ErrorCodes.Count == 0)
            {
                return listOfIssues;
            }

            // Null entries are skipped, and an issue is kept when its code is one of the item's
            // codes whatever its type; Errors and Warnings split the result by Type afterwards.
            foreach (IAuditIssue issue in checkListModel.GetAllIssuesAvailable().ToList())
            {
                if (issue == null)
                {
                    continue;
                }

                Enumerations.EFileAuditErrorCode currentErrorCode = issue.Code;
                if (ErrorCodes.Contains(currentErrorCode))
                {
                    listOfIssues.Add(issue);
                }
            }

            return listOfIssues;
        }
        #endregion Private Methods

        /// <summary>
        /// Raise all property changed to notify UI.
        /// </summary>
        internal void RaiseAllUIUpdates()
        {
            // By the INotifyPropertyChanged convention an empty property name means every property
            // changed, so bindings re-read all computed values above.
            RaisePropertyChanged(string.Empty);
        }
    }
}
