/*
 * Shows a CGroup in the flow view. Expansion and route hiding are read from the CGroup, and
 * changes to them are sent as CSetValueObjectPropertyCmd instead of being stored here. The object
 * type, data type, tag view models and left-content expansion are held locally and raise
 * PropertyChanged when set. The analog, line input, gating group and right-expansion values are
 * worked out from Members on every read. The Has... flags ask the object type which visual
 * components it supports.
 */
using static CommonUI.Enumerations;
using System.Linq;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Models
{
    /// <summary>
    /// Group node: a CGroup of channels of one data type (GroupDataType). Expansion and hidden
    /// routes live in the CGroup and are changed by sending its Expanded and HideRoute properties;
    /// the node follows the kernel's change (FVLazyGroupVM handles it). The gating group, line
    /// input and analog flags are read from the member channel nodes.
    /// </summary>
    public class FVGroupModel : FVGroupBaseModel
    {
        /// <summary>
        /// Setting this raises PropertyChanged with an empty name, which tells bindings that every
        /// property may have changed. This matters because all the Has... flags depend on the
        /// object type.
        /// </summary>
        private EFVObjectType _fVObjectType = EFVObjectType.Group;
        private EDataType _groupDataType;
        private FVLazyTagVM _gatingGroupTag;
        private FVLazyTagVM _micRef;
        private bool _isLeftContentExpanded;

        public FVGroupModel(ConfigModel configModel, CGroup group, EDataType memberType) : base(configModel, group)
        {
            // The data type is stored before the skeleton is built from this node.
            _groupDataType = memberType;
            UpdateObjectSkeleton();
        }

        public override bool CanRoute => true;

        public override EFVObjectType FVObjectType
        {
            get { return _fVObjectType; }
            set
            {
                _fVObjectType = value;
                RaisePropertyChanged("");
            }
        }

        public EDataType GroupDataType
        {
            get { return _groupDataType; }
            set
            {
                _groupDataType = value;
                RaisePropertyChanged(nameof(GroupDataType));
            }
        }

        public FVLazyTagVM GatingGroupTag
        {
            get { return _gatingGroupTag; }
            set
            {
                _gatingGroupTag = value;
                RaisePropertyChanged(nameof(GatingGroupTag));
            }
        }

        public FVLazyTagVM MicRef
        {
            get { return _micRef; }
            set
            {
                _micRef = value;
                RaisePropertyChanged(nameof(MicRef));
            }
        }

        public bool IsExpanded
        {
            get { return ((CGroup)RefNode).Expanded; }
            // The setter does not write to the CGroup. The getter keeps returning the old value
            // until the kernel changes the CGroup.
            set { SendGroupProperty(nameof(CGroup.Expanded), value); }
        }

        public bool HideRoute
        {
            get { return ((CGroup)RefNode).HideRoute; }
            set { SendGroupProperty(nameof(CGroup.HideRoute), value); }
        }

        public bool IsLeftContentExpanded
        {
            get { return _isLeftContentExpanded; }
            set
            {
                _isLeftContentExpanded = value;
                RaisePropertyChanged(nameof(IsLeftContentExpanded));
            }
        }

        public bool IsConnectedAndOffline => ConfigModel.IsConnectedAndOffline((CGroup)RefNode);

        /// <summary>
        /// An empty group counts as neither analog nor line input, because Any is checked first and
        /// All alone would be true on an empty list.
        /// </summary>
        public bool IsAnalogInput => Members.Any() && Members.All(m => m.IsAnalogInput);

        public bool IsLineInputGroup() => Members.Any() && Members.All(m => m.LineInput);

        /// <summary>True when the members sit in different gating groups (or only some in one).</summary>
        public bool IsInconsistent => Members.Select(m => m.Model.GatingGroupVM).Distinct().Count() > 1;

        /// <summary>The gating group all members share; null when they share none.</summary>
        public FVLazyGatingGroupVM GatingGroupVM => IsInconsistent ? null : Members.FirstOrDefault()?.Model.GatingGroupVM;

        /// <summary>
        /// Example: members in gating groups A, A and none give two distinct values, so the result
        /// is Conflicted. All members in A give A's state. All members in none, or no members at
        /// all, give a null GatingGroupVM and so Unassigned.
        /// </summary>
        public EGatingGroupAssignmentState GatingGroupAssignmentState
        {
            get
            {
                if (IsInconsistent)
                {
                    return EGatingGroupAssignmentState.Conflicted;
                }
                return GatingGroupVM?.AssignmentState ?? EGatingGroupAssignmentState.Unassigned;
            }
        }

        /// <summary>
        /// A change of FVObjectType refreshes all of these flags through the empty-name
        /// notification.
        /// </summary>
        public bool HasAECReference => FVObjectType.IsSupported(EVisualComponentType.MicReferenceTag);
        public bool HasGatingGroup => FVObjectType.IsSupported(EVisualComponentType.GatingGroup);
        public bool HasInputConnector => FVObjectType.IsSupported(EVisualComponentType.InputConnector);
        public bool HasOutputConnector => FVObjectType.IsSupported(EVisualComponentType.OutputConnector);
        public bool HasLeftContent => FVObjectType.IsSupported(EVisualComponentType.LeftContent);
        public bool HasRightContent => FVObjectType.IsSupported(EVisualComponentType.RightContent);

        /// <summary>True while a member shows its right content expanded.</summary>
        public bool HasRightExpandContent => Members.Any(m => m.IsRightContentExpanded);

        /// <summary>
        /// Always builds with EFVObjectType.Group, whatever the current FVObjectType is.
        /// </summary>
        internal void UpdateObjectSkeleton()
        {
            Skeleton = BoundFactory.Build(EFVObjectType.Group, this);
        }

        /// <summary>
        /// Addresses the group by its room location ID and the CGroup property name, and ObjectData
        /// carries the bool.
        /// </summary>
        private void SendGroupProperty(string propertyName, bool value)
        {
            BusinessManager.Manager.SendCommand(new CSetValueObjectPropertyCmd
            {
                RoomLocationID = new CLocationID(RoomLocationID),
                PropertyName = propertyName,
                ObjectData = value
            });
        }
    }
}
