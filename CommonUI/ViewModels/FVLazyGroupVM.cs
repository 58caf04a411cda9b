/*
 * View model for a collapsible group node that wraps an FVGroupModel whose RefNode is a CGroup.
 * The constructor subscribes to Members, places the node from the first stored dimension, and
 * applies the current expansion state so that members are shown or hidden. Added channels get this
 * group as Owner, change the group's data type and create or dispose its mic-reference and gating
 * tags. Removed channels lose Owner and are displayed again. Changes on the referenced node drive
 * renaming, expansion, hide-route state and the member-mic event, mostly marshalled to the UI
 * thread. Reordering sends a CAddGroupMembersCmd, while SwapMember swaps Members and MemberIDs
 * locally so that both stay aligned by index.
 */
using CommonUI.Converters;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using BusinessModels;
using EAllocateResource = DmsProtocol_V1.EAllocateResource;

namespace CommonUI.ViewModels
{
    public class FVLazyGroupVM : FVGroupBaseVM
    {
        /// <summary>
        /// The base Model is cast again on every access.
        /// </summary>
        private FVGroupModel _model => (FVGroupModel)Model;
        private object _lock = new object();
        /// <summary>
        /// May be null. In that case UpdateGroupDataType cannot create the mic-reference or gating
        /// tags.
        /// </summary>
        private CanvasVM CanvasVM { get; }

        /// <summary>
        /// For example, three members give "(3)".
        /// </summary>
        public string MemberCountDescription => $"({_model.MemberCount})";
        public EDataType GroupDataType => _model.GroupDataType;

        /// <summary>
        /// Show/hide icon if it is a video channel or not
        /// <see cref="EDataType.VideoInput"/>
        /// </summary>
        public bool IsIconVisible
        {
            get
            {
                return GroupDataType != EDataType.VideoInput;
            }
        }
        public override string Name => _model.Name;
        public bool CanExpand => _model.MemberCount > 0;

        public override bool IsOrphan => false;

        private AllocateResourceTypeToBrushConverter _brushConverter = new AllocateResourceTypeToBrushConverter();

        public EAllocateResource ImageType
        {
            get
            {
                return FVObjectType.FVObjectToAllocateResource();
            }
        }
        public FVLazyTagVM GatingGroupTag => ((FVGroupModel)Model).GatingGroupTag;

        /// <summary>
        /// An indicator which specifies whether a group is in Online/Offline 
        /// destribution mode or not.
        /// <br>
        ///     'True' value indicates the BusinessManager is connected to the processor and
        ///     the group is in offline destribution mode.
        /// </br>
        /// <br>
        /// If it is false, it can mean either the Business Manager is not connected yet,
        /// or the group is in online destribution mode.
        /// </br>
        /// </summary>
        public bool IsConnectedAndOffline => ((FVGroupModel)Model).IsConnectedAndOffline;
        public bool IsExpanded
        {
            get
            {
                return _model.IsExpanded;
            }
            set
            {
                _model.IsExpanded = value;
            }
        }
        public override bool HideRoute
        {
            get => _model.HideRoute;
            set => _model.HideRoute = value;
        }
        public bool IsAnalogInput => _model.IsAnalogInput;
        public FVLazyTagVM MicRef => _model.MicRef;
        public FVLazyGatingGroupVM? GatingGroupVM => _model.GatingGroupVM;
        public bool IsInconsistent => _model.IsInconsistent;
        /// <summary>
        /// Reading this has a side effect on the group's MicRef text: it is cleared when the
        /// members disagree, and otherwise copied from the first member.
        /// </summary>
        public bool IsReferencesInconsistent
        {
            get
            {
                // Checks only apply with two or more members and only if the first member has a
                // MicRef; otherwise the group counts as consistent.
                if (Members.Count > 1)
                {
                    FVLazyTagVM? firstMicRef = Members[0].MicRef;
                    if (firstMicRef != null)
                    {
                        foreach (var item in Members)
                        {
                            // A member is inconsistent if its MicRef assigned state differs from
                            // the first member's, or its ReferenceLocationID differs. A missing
                            // MicRef gives null, which never equals a bool. Example: A is assigned
                            // and B is unassigned, so the result is true and the tag text is "".
                            if (item.MicRef?.IsAssigned != firstMicRef.IsAssigned ||
                                !item.Model.ReferenceLocationID.Equals(Members[0].Model.ReferenceLocationID))
                            {
                                if (MicRef != null)
                                    MicRef.TagText = "";
                                return true;
                            }
                        }
                    }
                }

                // When consistent, the group tag mirrors the first member's tag text, or "" if
                // that member has no MicRef. An empty group leaves the text as it is.
                if (MicRef != null && Members.Any())
                {
                    MicRef.TagText = Members[0].MicRef?.TagText ?? "";
                }

                return false;
            }
        }

        /// <summary>
        /// The four connector and content flags below are recomputed on every read. RefreshUI
        /// raises their change notifications.
        /// </summary>
        public bool HasOutputConnector => ValidateGroupHasOutputConnector();
        public bool HasInputConnector => ValidateGroupHasInputConnector();
        public bool HasLeftContent => ValidateLineInputOfMember();
        public bool HasLeftOrRightContent => HasLeftContent || HasRightContent;
        public bool HasAECReference => _model.HasAECReference;
        public bool HasGatingGroup => _model.HasGatingGroup;
        public bool HasRightContent => _model.HasRightContent;
        public bool HasRightExpandContent => _model.HasRightExpandContent;
        public ObservableCollection<FVLazyChannelVM> Members => _model.Members;
        public List<CLocationID> MemberIDs => _model.MemberIDs;
        public string ToolTip => _model.ToolTip;
        public EGatingGroupAssignmentState GatingGroupAssignmentState => _model.GatingGroupAssignmentState;

        public bool IsLeftContentExpanded
        {
            get
            {
                return _model.IsLeftContentExpanded;
            }
            set
            {
                _model.IsLeftContentExpanded = value;
            }
        }

        public FVLazyGroupVM(FVGroupModel model, CanvasVM? canvasVM = null) : base(model)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            CanvasVM = canvasVM;

            RegisterEvent();

            SyncLocationWithRefNode();

            // Runs once so that members and routes already match the model's initial IsExpanded
            // value.
            OnGroupExpansionChanged();
        }

        /// <summary>
        /// The Members handler is detached before base disposal, so no collection change reaches a
        /// disposed instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            UnregisterEvent();

            base.Dispose(disposing);
        }
        /// <summary>
        /// Unlike the lock-guarded creation, DataContext is reassigned on every call, outside the
        /// lock.
        /// </summary>
        public override void CreateVisual()
        {
            if (View == null)
            {
                lock (_lock)
                {
                    if (View == null)
                    {
                        View = new FVGroup();

                    }
                }
            }

            View.DataContext = this;
        }

        public bool IsGroupContainOrphan => Members.Any(member => member.IsOrphan);

        /// <summary>
        /// These two checks only give true for ANALOG_IO groups.
        /// </summary>
        internal bool IsGroupFullAnalogInput()
        {
            if (GroupDataType == EDataType.ANALOG_IO)
            {
                // TrueForAll is true for an empty list. An empty analog IO group therefore
                // counts as both full input and full output and reports both connectors.
                return Members.ToList().TrueForAll(channel => channel.DataType == EDataType.ANALOG_IO && channel.IsAnalogInput);
            }

            return false;
        }
        /// <summary>
        /// The mirror check requires every member to be an analog output. An empty ANALOG_IO group
        /// gives true here as well.
        /// </summary>
        internal bool IsGroupFullAnalogOutput()
        {
            if (GroupDataType == EDataType.ANALOG_IO)
            {
                return Members.ToList().TrueForAll(channel => channel.DataType == EDataType.ANALOG_IO && !channel.IsAnalogInput);
            }

            return false;
        }

        /// <summary>
        /// The channel passed in decides the group's type: the group takes its DataType and
        /// FVObjectType. Tags are created only if missing and CanvasVM is set, and they are
        /// disposed and cleared when the channel type does not support them. Finally the thumbnail
        /// brush is updated to match the new type.
        /// </summary>
        internal void UpdateGroupDataType(FVLazyChannelVM channel)
        {
            if (channel.FVObjectType.IsMicReferenceTagSupported())
            {
                if (_model.MicRef == null)
                {
                    if (CanvasVM != null)
                    {
                        _model.MicRef = FVResourceInitializer.CreateTag(CanvasVM, this, new CVirtualReference());
                        _model.MicRef.IsMicRefTag = true;
                    }
                }
            }
            else
            {
                if (_model.MicRef != null)
                {
                    _model.MicRef.Dispose();
                    _model.MicRef = null;
                }
            }

            if (channel.FVObjectType.IsGatingGroupSupported())
            {
                if (_model.GatingGroupTag == null)
                {
                    if (CanvasVM != null)
                    {
                        _model.GatingGroupTag = FVResourceInitializer.CreateTag(CanvasVM, this, new CVirtualReference());
                        _model.GatingGroupTag.IsGatingGroupTag = true;
                        _model.GatingGroupTag.UpdateTooltip("Gating assignment");
                    }
                }
            }
            else
            {
                if (_model.GatingGroupTag != null)
                {
                    _model.GatingGroupTag.Dispose();
                    _model.GatingGroupTag = null;
                }
            }

            _model.GroupDataType = channel.DataType;
            _model.FVObjectType = channel.FVObjectType;

            UpdateThumbnail();
        }

        /// <summary>
        /// Reading IsReferencesInconsistent here also resets the MicRef text. The tooltip then
        /// falls back to the first member's tooltip, or to the generic References text for an empty
        /// group.
        /// </summary>
        internal void UpdateTooltipForGroupTag()
        {
            if (MicRef != null)
            {
                if (IsReferencesInconsistent || IsInconsistent)
                {
                    MicRef.UpdateTooltip(Resources.ReferenceAssignmentIsInconsistent);
                }
                else
                {
                    if (Members.Any())
                    {
                        MicRef.UpdateTooltip(Members[0].MicRef?.ToolTip);
                    }
                    else
                    {
                        MicRef.UpdateTooltip(Resources.References);
                    }
                }
            }

            if (GatingGroupTag != null)
            {
                // A conflicted gating assignment or an inconsistent model both switch the gating
                // tag to the inconsistency tooltip.
                if (GatingGroupAssignmentState == EGatingGroupAssignmentState.Conflicted ||
                    IsInconsistent)
                {
                    GatingGroupTag.UpdateTooltip(Resources.GatingAssignmentIsInconsistent);
                }
                else
                {
                    GatingGroupTag.UpdateTooltip("Gating assignment");
                }
            }
        }

        /// <summary>
        /// The named notifications are followed by string.Empty, which WPF treats as "all
        /// properties changed". The tooltips are updated last.
        /// </summary>
        internal void RefreshUI()
        {
            RaisePropertyChanged(nameof(HasLeftContent));
            RaisePropertyChanged(nameof(GatingGroupAssignmentState));
            RaisePropertyChanged(nameof(IsReferencesInconsistent));
            RaisePropertyChanged(nameof(IsInconsistent));
            RaisePropertyChanged(nameof(HasInputConnector));
            RaisePropertyChanged(nameof(HasOutputConnector));
            RaisePropertyChanged(nameof(HasLeftOrRightContent));
            RaisePropertyChanged(nameof(IsLeftContentExpanded));
            RaisePropertyChanged(string.Empty);

            UpdateTooltipForGroupTag();
        }

        /// <summary>
        /// Connector points are recomputed first, so the routes refreshed below use the new
        /// positions. Only FlowContainerRouteVM entries in the three route collections are
        /// refreshed. UpdateMicRefVisual runs RefreshUI again before the thumbnail update.
        /// </summary>
        internal void UpdateVisual()
        {
            UpdateConnectorPoint();
            foreach (var member in Members.ToList())
            {
                member.UpdateVisual();
            }

            foreach (var item in LeftRouteCollection)
            {
                if (item is FlowContainerRouteVM fcr)
                {
                    fcr.UpdateRouteAfterMoveNode();
                    fcr.UpdateVisual();
                }
            }

            foreach (var item in RightRouteCollection)
            {
                if (item is FlowContainerRouteVM fcr)
                {
                    fcr.UpdateRouteAfterMoveNode();
                    fcr.UpdateVisual();
                }
            }

            foreach (var item in AssociationLineCollection)
            {
                if (item is FlowContainerRouteVM fcr)
                {
                    fcr.UpdateRouteAfterMoveNode();
                    fcr.UpdateVisual();
                }
            }

            RaisePropertyChanged(string.Empty);
            UpdateMicRefVisual();
            UpdateThumbnail();
        }
        public override void UpdateConnectorPoint()
        {
            // Each connector is 15 below the top edge, centred in its connector bound. Example:
            // Left 100, Top 50 and a left bound 10 wide give a left point of (105,65) and an
            // association point of (98,67).
            RightConnectorPoint = new Point(Model.Skeleton.Bound.Right - Model.Skeleton.RightConnectorBound.Width / 2,
                Model.Skeleton.Bound.Top + 15);

            LeftConnectorPoint = new Point(Model.Skeleton.Bound.Left + Model.Skeleton.LeftConnectorBound.Width / 2,
                Model.Skeleton.Bound.Top + 15);

            AssociationConnectorPoint = new Point(Model.Skeleton.Bound.Left + Model.Skeleton.LeftConnectorBound.Width / 2 - 7,
                Model.Skeleton.Bound.Top + 15 + 2);
        }
        internal void UpdateMicRefVisual()
        {
            RefreshUI();
            if (MicRef != null)
            {
                // The group tag shows assigned only when every member has an assigned MicRef.
                // TrueForAll makes an empty group count as assigned.
                bool isAssigned = Members.ToList().TrueForAll(m => m.MicRef != null && m.MicRef.IsAssigned);
                MicRef.UpdateAssignedState(isAssigned);
            }
        }

        internal void UpdateMicRefConnector()
        {
        }

        /// <summary>
        /// Input groups connect on the right and output groups on the left. Any other group returns
        /// (-0.5,-0.5).
        /// </summary>
        public override Point GetConnector()
        {
            Point connectorPoint;

            if (this.IsInputGroup())
            {
                connectorPoint = RightConnectorPoint;
            }
            else if (this.IsOutputGroup())
            {
                connectorPoint = LeftConnectorPoint;
            }
            else
            {
                connectorPoint = new Point(-0.5, -0.5);
            }

            return connectorPoint;
        }

        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            Point connectorPoint;
            // If the model has a connector on the requested side, that side's point is used.
            // Otherwise the BMA360 association side gets the association point, and every other
            // side falls back to the input/output rule above.
            if (Model.HasConnector(connectorSide))
            {
                switch (connectorSide)
                {
                    case EConnectorPosition.Left:
                        connectorPoint = LeftConnectorPoint;
                        break;
                    case EConnectorPosition.Right:
                        connectorPoint = RightConnectorPoint;
                        break;
                    default:
                        connectorPoint = new Point(-0.5, -0.5);
                        break;
                }
            }
            else
            {
                if (connectorSide == EConnectorPosition.BMA360Association)
                {
                    connectorPoint = AssociationConnectorPoint;
                }
                else
                {
                    connectorPoint = GetConnector();
                }
            }

            return connectorPoint;
        }

        /// <summary>
        /// Built once and sized to Bound at that moment. Aec and Processor groups start black, and
        /// other types use the brush converted from ImageType.
        /// </summary>
        public override FrameworkElement CreateThumbnail()
        {
            if (Thumbnail == null)
            {
                AllocateResourceTypeToBrushConverter resourceBrushConverter = new AllocateResourceTypeToBrushConverter();
                System.Windows.Media.Brush backGround = System.Windows.Media.Brushes.Transparent;

                switch (GroupDataType)
                {
                    case EDataType.Aec:
                    case EDataType.Processor:
                        backGround = System.Windows.Media.Brushes.Black;
                        break;
                    default:
                        backGround = (System.Windows.Media.Brush)resourceBrushConverter.Convert(ImageType, null, null, System.Globalization.CultureInfo.CurrentCulture);
                        break;
                }
                Thumbnail = new System.Windows.Controls.Border
                {
                    Width = Bound.Width,
                    Height = Bound.Height,
                    Background = backGround
                };
            }
            return Thumbnail;
        }

        public override bool IsShowBMA360Association => Members.Any(m => m.IsShowBMA360Association);

        internal void SyncLocationWithRefNode()
        {
            if (((CGroup)Model.RefNode).FVDimensions.Length > 0)
            {
                Point p = new Point(
                    decimal.ToDouble(((CGroup)Model.RefNode).FVDimensions[0].X),
                    decimal.ToDouble(((CGroup)Model.RefNode).FVDimensions[0].Y));
                Model.Skeleton.MoveBodyBound(p);
            }
        }
        /// <summary>
        /// Precondition: the member must have a neighbour in the chosen direction. An index of -1
        /// or Count would be out of range for the ID list indexer. Example: for [A,B,C], moving C
        /// up sends [A,C,B]. Local collections are not changed here.
        /// </summary>
        internal void ReorderMember(FVLazyChannelVM member, bool movingUp)
        {
            var index = Members.IndexOf(member);
            int newIndex;
            if (movingUp)
            {
                newIndex = index - 1;
            }
            else
            {
                newIndex = index + 1;
            }

            var cmd = new CAddGroupMembersCmd
            {
                GroupRoomLocationID = Model.RoomLocationID,
                MemberRoomLocationIDs = SwapMemberIDToSendCommand(index, newIndex).ToArray()
            };

            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Both collections are swapped with the same indices, so Members[i] and MemberIDs[i] stay
        /// paired. The indexer assignments raise Replace, which Members_CollectionChanged ignores,
        /// so Owner values are kept.
        /// </summary>
        internal void SwapMember(int index1, int index2)
        {
            SwapMemberVMByIndex(index1, index2);
            SwapMemberIDsByIndex(index1, index2);

            RaisePropertyChanged(nameof(Members));
            UpdateVisual();
        }

        /// <summary>
        /// Background is set only when the brush differs, and width and height only when either
        /// differs. The thumbnail is assumed to be a Border.
        /// </summary>
        public override void UpdateThumbnail(System.Windows.Media.Brush color, Rect bound)
        {
            if (Thumbnail != null)
            {
                if ((Thumbnail as System.Windows.Controls.Border).Background != color)
                {
                    (Thumbnail as System.Windows.Controls.Border).Background = color;
                }
                if (Thumbnail.Width != bound.Width || Thumbnail.Height != bound.Height)
                {
                    Thumbnail.Width = bound.Width;
                    Thumbnail.Height = bound.Height;
                }
            }
        }

        public void UpdateThumbnail()
        {
            UpdateThumbnail((System.Windows.Media.Brush)_brushConverter.Convert(ImageType, null, null, System.Globalization.CultureInfo.CurrentCulture), Bound);
        }

        /// <summary>
        /// Returns the model's HasLeftContent as soon as any member is not a line input. Returns
        /// false when every member is a line input or the group is empty.
        /// </summary>
        private bool ValidateLineInputOfMember()
        {
            foreach (var member in Members)
            {
                if (!member.LineInput) return _model.HasLeftContent;
            }

            return false;
        }
        /// <summary>
        /// For analog IO groups, the connectors follow the members. An input connector needs all
        /// members to be analog outputs, and an output connector needs all of them to be analog
        /// inputs.
        /// </summary>
        private bool ValidateGroupHasInputConnector()
        {
            if (this.GroupDataType == EDataType.ANALOG_IO)
            {
                return IsGroupFullAnalogOutput();
            }
            else
            {
                return _model.HasInputConnector;
            }
        }

        /// <summary>
        /// Mirror of the input check: an ANALOG_IO group gets an output connector only when all
        /// members are analog inputs.
        /// </summary>
        private bool ValidateGroupHasOutputConnector()
        {
            if (this.GroupDataType == EDataType.ANALOG_IO)
            {
                return IsGroupFullAnalogInput();
            }
            else
            {
                return _model.HasOutputConnector;
            }
        }

        /// <summary>
        /// Skipped when no WPF Application exists. Otherwise the skeleton is rebuilt and the node
        /// moved to its body location synchronously on the UI thread.
        /// </summary>
        internal void UpdateObjectSkeleton()
        {
            if (Application.Current is not null)
            {
                Application.Current?.Dispatcher.Invoke(() =>
                {
                    _model.UpdateObjectSkeleton();
                    Move(_model.Skeleton.BodyBound.Location);
                });
            }
        }

        protected override void RegisterEvent()
        {
            Members.CollectionChanged += Members_CollectionChanged;
        }

        public event GroupMemberMicChangedDelegate? GroupMemberMicChangedEvt;

        public delegate void GroupMemberMicChangedDelegate(FVLazyGroupVM group);

        protected override void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // The model's property name is compared against this view model's property name, so
            // both must stay named IsLeftContentExpanded.
            switch (e.PropertyName)
            {
                case nameof(IsLeftContentExpanded):
                    OnLeftRightContentExpanded();
                    break;
                default:
                    break;
            }

            base.Model_PropertyChanged(sender, e);
        }

        private void OnLeftRightContentExpanded()
        {
            // Relayout, visual update and refresh run in this order on the UI thread, so the
            // visuals use the rebuilt skeleton.
            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateObjectSkeleton();
                UpdateVisual();
                RefreshUI();
            });
        }

        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object? sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            switch (e.PropertyName)
            {
                case nameof(Name):
                    RaisePropertyChanged(nameof(Name));
                    break;
                case nameof(CGroup.MemberRoomLocationIDs):
                    GroupMemberMicChangedEvt?.Invoke(this);
                    break;
                case nameof(CGroup.Expanded):
                    // The skeleton is rebuilt on the calling thread before the member show/hide is
                    // dispatched to the UI thread.
                    _model.UpdateObjectSkeleton();
                    Application.Current.Dispatcher.Invoke(() => OnGroupExpansionChanged());
                    break;
                case nameof(CGroup.HideRoute):
                    Application.Current.Dispatcher.Invoke(() => OnGroupHideRouteStateChanged());
                    break;
                default:
                    break;
            }

            // Every ref-node change, handled or not, raises an all-properties notification before
            // the base handler runs.
            RaisePropertyChanged(String.Empty);

            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }

        /// <summary>
        /// The current HideRoute value is pushed to the group's own routes and to every member's
        /// routes. Each member is refreshed first.
        /// </summary>
        private void OnGroupHideRouteStateChanged()
        {
            foreach (var item in GetRoutes())
            {
                item.OnHideRouteStateChanged(HideRoute);
            }

            foreach (var member in Members)
            {
                member.RefreshUI();

                foreach (var item in member.GetRoutes())
                {
                    item.OnHideRouteStateChanged(HideRoute);
                }
            }
        }

        protected override void UnregisterEvent()
        {
            Members.CollectionChanged -= Members_CollectionChanged;
        }

        private void Members_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (FVLazyChannelVM? newFvl in e.NewItems)
                    {
                        newFvl.Owner = this;

                        UpdateGroupDataType(newFvl);

                        UpdateMembersUIOnAdded(newFvl);
                    }
                    RefreshUI();
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (FVLazyChannelVM? oldFvl in e.OldItems)
                    {
                        oldFvl.Owner = null;
                        oldFvl.Display();
                    }

                    // When the last member leaves, the skeleton is rebuilt at once on the current
                    // thread. The UI-thread rebuild at the end runs for every action.
                    if (_model.MemberCount == 0)
                    {
                        _model.UpdateObjectSkeleton();
                    }
                    RefreshUI();
                    break;
                default:
                    break;
            }

            UpdateObjectSkeleton();
        }

        /// <summary>
        /// When expanded, members are shown and the group-level routes are hidden. When collapsed,
        /// members are hidden and the group's routes shown instead. The depth effect is turned off
        /// for each member and for the group either way.
        /// </summary>
        internal void OnGroupExpansionChanged()
        {
            if (IsExpanded)
            {
                foreach (var member in Members)
                {
                    member.Display();
                    member.UpdateDepthEffect(false);
                }

                foreach (var item in LeftRouteCollection)
                {
                    item.Hide();
                }

                foreach (var item in RightRouteCollection)
                {
                    item.Hide();
                }

                foreach (var item in AssociationLineCollection)
                {
                    item.Hide();
                }
            }
            else
            {
                foreach (var member in Members)
                {
                    member.Hide();
                    member.UpdateDepthEffect(false);
                }

                foreach (var item in LeftRouteCollection)
                {
                    item.Display();
                }

                foreach (var item in RightRouteCollection)
                {
                    item.Display();
                }

                foreach (var item in AssociationLineCollection)
                {
                    item.Display();
                }
            }

            UpdateThumbnail();

            FVExtension.UpdateDepthEffect(this, false);
        }

        /// <summary>
        /// A new member is shown or hidden to match the group's current expansion state.
        /// </summary>
        private void UpdateMembersUIOnAdded(FVLazyChannelVM member)
        {
            if (IsExpanded)
            {
                member.Display();
            }
            else
            {
                member.Hide();
            }
        }

        /// <summary>
        /// Works on a copy, so Model.MemberIDs is not changed. Both indices must be valid for the
        /// list.
        /// </summary>
        private List<CLocationID> SwapMemberIDToSendCommand(int a, int b)
        {
            var result = new List<CLocationID>(Model.MemberIDs);
            var temp = result[a];
            result[a] = result[b];
            result[b] = temp;

            return result;
        }

        private void SwapMemberVMByIndex(int i1, int i2)
        {
            var temp = Model.Members[i1];
            Model.Members[i1] = Model.Members[i2];
            Model.Members[i2] = temp;
        }

        private void SwapMemberIDsByIndex(int i1, int i2)
        {
            var temp = Model.MemberIDs[i1];
            Model.MemberIDs[i1] = Model.MemberIDs[i2];
            Model.MemberIDs[i2] = temp;
        }
    }
}
