/*
 * Drives bulk renaming of the objects held by a NamingModel. The constructor derives
 * AvailableTypes by ordering objects with NaturalDataTypeComparer and splitting them with
 * GroupBasedOn, passing each prev/next pair to CanGroupWith; the first data type of each group is
 * kept. Setting SelectedType marks every object selected again, rebuilds SelectionList and
 * recomputes AllowSpaces. IsInvalidOrDuplicationPossible predicts the same names ApplyChanges will
 * write, so it is meant to be called first. Names are BaseName plus a two-digit counter that
 * restarts at BaseNumber for each ParentConfig.
 */
using Common;
using CommonUI.Helpers;
using BusinessModels.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using UndoFramework;

namespace CommonUI.Models
{
    /// <summary>
    /// Holds the reference to all the Available Names which can be grouped together for a bulk name
    /// Holds the selected names to bulk name together.
    /// </summary>
    public class BulkNamingModel : SimpleViewModelBase
    {
        #region Private Data Members
        private EDataType selectedType;
        private string baseName = string.Empty;
        private string baseNamePrefix = string.Empty;
        private int baseNumber;
        private bool useDeviceStackOrder;
        #endregion Private Data Members

        #region Constructor
        public BulkNamingModel(NamingModel model)
        {
            NamingModel = model;

            AvailableTypes = NamingModel.NameableObjects
                .OrderBy(n => n.DataType, new NaturalDataTypeComparer())
                .GroupBasedOn((prev, next) => prev.CanGroupWith(next.DataType))
                .Where(li => li.Any())
                .Select(x => x.First().DataType)
                .Distinct();

            // First() throws InvalidOperationException when NameableObjects is empty.
            // AvailableTypes is a deferred LINQ query, so each enumeration re-runs it over the
            // list NameableObjects held at construction.
            SelectedType = AvailableTypes.First();

            CommandConsumer = BusinessModels.BusinessManager.Manager;
        }
        #endregion Constructor

        #region Properties
        private NamingModel NamingModel { get; }

        private BusinessModels.KernelManager KernelManager
        {
            get { return NamingModel.KernelManager; }
        }

        private BusinessModels.Interfaces.ICommandConsumer CommandConsumer { get; }

        public IEnumerable<EDataType> AvailableTypes { get; }

        public EDataType SelectedType
        {
            get
            {
                return selectedType;
            }
            set
            {
                selectedType = value;
                // RefreshSelectedTypeList runs before AllowSpaces is recomputed and the change is
                // raised, so SelectionList is already rebuilt when listeners react to
                // SelectedType.
                RefreshSelectedTypeList();
                AllowSpaces = selectedType.AreSpacesAllowedInName(KernelManager.CurrentDeviceType);
                RaisePropertyChanged(nameof(SelectedType));
            }
        }

        public bool AllowSpaces { get; private set; }

        public IEnumerable<NameableObjectModel> SelectionList { get; private set; }

        public string BaseName
        {
            get
            {
                return baseName;
            }
            set
            {
                baseName = value;
                RaisePropertyChanged(nameof(BaseName));
            }
        }

        public int BaseNumber
        {
            get { return baseNumber; }
            set { baseNumber = value; RaisePropertyChanged(nameof(BaseNumber)); }
        }

        public bool UseDeviceStackOrder
        {
            get { return useDeviceStackOrder; }
            set { useDeviceStackOrder = value; RaisePropertyChanged(nameof(UseDeviceStackOrder)); }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Names are assigned in enumeration order with one counter per configuration.
        /// BaseName "Mic" and BaseNumber 1 give "Mic01", "Mic02"; "D2" only pads to two digits, so
        /// 100 gives "Mic100".
        /// </summary>
        internal void ApplyChanges()
        {
            // The transaction is taken before any Name is assigned, so every set command sent by
            // the Name setters below follows its creation; the bulk command carrying it is sent
            // last.
            Transaction transaction = KernelManager.GetNewTransaction();
            // Groups are excluded, and only the exact SelectedType is renamed, so a paired type
            // that CanGroupWith accepts is not renamed with it.
            var selectedList = NamingModel.NameableObjects.Where(x => x.DataType == SelectedType &&
                x.IsSelected && x.IsGroup == false);
            if (UseDeviceStackOrder == true)
            {
                // Sort items based on device stack order and then connector index
                selectedList = selectedList.OrderBy(x => x.GetParentDeviceStackOrder()).ThenBy(y => y.GetConnectorIndex());
            }
            // GroupBy keeps the first-appearance order of configs and the source order inside each
            // group, so the stack and connector ordering still decides numbering within a config.
            foreach (var group in selectedList.GroupBy(p => p.ParentConfig))
            {
                int currentNumber = BaseNumber;
                foreach (var item in group)
                {
                    // The Name setter sends a command only when the new name differs from the
                    // cached one, so items that already carry their target name send nothing.
                    item.Name = BaseName + (currentNumber++).ToString("D2");
                }
            }
            var cmd = new CBulkOperationCmd()
            {
                BulkOpMode = (ushort)CBulkOperationCmd.EBulkOpMode.Forward,
                ObjectData = transaction
            };
            CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// Single API to get EErrorCode and duplicate name (invalid name that failed naming rule)
        /// </summary>
        internal EErrorCode IsInvalidOrDuplicationPossible(ref string duplicateName)
        {
            EErrorCode eErrorCode = EErrorCode.NoError;
            // Must select and order items exactly as ApplyChanges does, or the predicted names
            // would be checked against the wrong items.
            var selectedList = NamingModel.NameableObjects.Where(x => x.DataType == SelectedType &&
                x.IsSelected && x.IsGroup == false);
            if (UseDeviceStackOrder == true)
            {
                selectedList = selectedList.OrderBy(x => x.GetParentDeviceStackOrder()).ThenBy(y => y.GetConnectorIndex());
            }

            var itemsInSameConfig = selectedList.GroupBy(p => p.ParentConfig);
            foreach (var group in itemsInSameConfig)
            {
                int currentNumber = BaseNumber;
                if (group.Any())
                {
                    // Names that stay in this config after the rename: other types, groups and
                    // unselected items of this type. An unselected "Mic01" is therefore checked
                    // against a predicted "Mic01" when BaseName is "Mic" and BaseNumber is 1.
                    var existingNames = NamingModel.NameableObjects.Where(x => ((x.DataType != SelectedType || x.IsGroup == true ||
                        (x.DataType == SelectedType && x.IsSelected == false && x.IsGroup == false)) && x.ParentConfig == group.First().ParentConfig));

                    foreach (var item in group)
                    {
                        string newName = BaseName + (currentNumber++).ToString("D2");
                        eErrorCode = NameValidation.ValidateChannelName(existingNames.Select(x => x.Name),
                            item.Name, newName, AllowSpaces);
                        if (eErrorCode != EErrorCode.NoError)
                        {
                            // Only the first failing name is reported; on success duplicateName is
                            // left unchanged.
                            duplicateName = newName;
                            break;
                        }
                    }
                }
                if (eErrorCode != EErrorCode.NoError)
                {
                    // Stops at the first config that fails, so later configs are not checked.
                    break;
                }
            }
            return eErrorCode;
        }

        internal void RefreshSelectedTypeList()
        {
            ResetIsSelected();
            // SelectionList is a deferred query over the current NameableObjects list and excludes
            // groups; ResetIsSelected has just marked every object selected, other types included.
            SelectionList = NamingModel.NameableObjects.Where(x => x.DataType == SelectedType && x.IsGroup == false);
            RaisePropertyChanged(nameof(SelectionList));
        }

        internal void ResetIsSelected()
        {
            foreach (var item in NamingModel.NameableObjects)
            {
                item.IsSelected = true;
            }
        }
        #endregion Methods
    }
}
