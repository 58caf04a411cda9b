/*
 * Presents an audio channel node, either standalone or as a member of an FVLazyGroupVM owner, and
 * keeps its tags, connector points and routes in step with the channel model and the referenced
 * node. Property changes from the model and the referenced node go to handlers, most of which run
 * on the UI thread through Application.Current.Dispatcher.Invoke. These handlers rebuild the
 * skeleton, connector points and routes, then ask the owner to refresh its own layout. When
 * grouped, connector points come from the owner's bound plus the heights of the members above this
 * one; when standalone, they come from the channel's own skeleton. Switching to line input also
 * sends a gating group membership command through BusinessManager.
 */
using BusinessModels;
using CommonUI.Converters;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class FVLazyChannelVM : FVNodeBaseVM, IFVLocationIDAble, IHaveHardwareAddress
    {
        #region Field

        /// <summary>
        /// The group this channel belongs to, or null when standalone. It is set only through Owner
        /// so that connector points are recomputed on every change.
        /// </summary>
        private FVLazyGroupVM _owner;
        /// <summary>
        /// Guards the lazy creation of the FVChannel view.
        /// </summary>
        private object _lock = new object();

        #endregion Field

        #region Constructor

        public FVLazyChannelVM(FVChannelModel model) : base(model)
        {
            if(model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            // Position is set first because UpdateConnectorPoint reads the skeleton bounds that
            // SyncLocationWithRefNode moves.
            SyncLocationWithRefNode();

            UpdateConnectorPoint();

            RegisterEvent();
        }
        #endregion Constructor

        #region Method

        /// <summary>
        /// Dispose method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The view and event hooks are released before the base Dispose runs.
            DisposeVisual();
            UnregisterEvent();
            base.Dispose(disposing);
        }

        protected override void RegisterEvent()
        {
            // Method is intentionally left empty.
        }

        protected override void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            switch (e.PropertyName)
            {
                // These names come from the model. A gating group change refreshes the owner, a
                // hardware address change rebuilds the tooltip, the association flag shows or
                // hides association lines, and expanding either content side changes the member's
                // height, so the layout is rebuilt.
                case nameof(GatingGroupVM):
                    if (Owner != null)
                    {
                        Owner.RefreshUI();
                    }

                    break;
                case "HardwareAddress":
                    UpdateToolTip();
                    break;
                case nameof(IsShowBMA360Association):
                    OnHideAssociationLineStateChanged();
                    break;
                case nameof(IsLeftContentExpanded):
                case nameof(IsRightContentExpanded):
                    OnLeftRightContentExpanded();
                    break;
            }

            base.Model_PropertyChanged(sender, e);
        }

        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }
            switch (e.PropertyName)
            {
                // These names come from the referenced node. A reference location change
                // re-resolves the mic ref tag, LineInput and IsInput rebuild the layout, and
                // ReferenceUsed switches the standard reference tag text. Name and every other
                // name go only to the base handler.
                case "ReferenceLocationID":
                    OnReferenceLocationIDChanged();
                    break;
                case nameof(LineInput):
                    OnLineInputStateChanged();
                    break;
                case "IsInput":
                    OnAnalogIOStateChanged();
                    break;
                case nameof(ReferenceUsed):
                    OnReferenceUsedChanged();
                    break;
                case nameof(Name):
                default:
                    break;
            }

            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }

        protected override void UnregisterEvent()
        {
            // Method intentionally left empty.
        }

        protected override string GenerateToolTip()
        {
            StringBuilder tooltip = new StringBuilder();
            // With a hardware address, the result is the base text, a line break, then the
            // address. Without one, an orphan gets the base text and "Orphan" on the next line,
            // while any other channel gets the base text alone, since appending an empty or null
            // address adds nothing.
            if (string.IsNullOrEmpty(HardwareAddress))
            {
                if (IsOrphan)
                {
                    tooltip.AppendLine(base.GenerateToolTip());
                    tooltip.Append("Orphan");
                }
                else
                {
                    tooltip.Append(base.GenerateToolTip());
                    tooltip.Append(HardwareAddress);
                }
            }
            else
            {
                tooltip.AppendLine(base.GenerateToolTip());
                tooltip.Append(HardwareAddress);
            }

            return tooltip.ToString();
        }
        #endregion Method

        #region Properties

        public new FVChannelModel Model => (FVChannelModel)base.Model;
        public FVLazyGatingGroupVM GatingGroupVM => Model.GatingGroupVM;
        public FVLazyTagVM GatingGroupTag => Model.GatingGroupTag;
        public EDataType DataType => Model.DataType;
        public FVLazyTagVM MicRef => Model.MicRef;
        public CLocationID LocationID => Model.LocationID;
        public override string Name => Model.Name;
        public string ToolTip => Model.ToolTip;
        public bool HasOutputConnector => Model.HasOutputConnector;
        public bool HasInputConnector => Model.HasInputConnector;
        /// <summary>
        /// A line input channel never shows left content, whatever the model says. This also feeds
        /// HasLeftOrRightContent and the height that later members add up in UpdateConnectorPoint.
        /// </summary>
        public bool HasLeftContent => !LineInput && Model.HasLeftContent;
        public bool HasAECReference => Model.HasAECReference;
        public bool HasGatingGroup => Model.HasGatingGroup;
        public bool HasRightContent => Model.HasRightContent;
        public bool HasRefContent => Model.HasRefContent;
        public bool PencilEnabled => Model.PencilEnabled;
        public bool HasLeftOrRightContent => HasLeftContent || HasRightContent;
        public ObservableCollection<FVLazyTagVM> CustomReferencesList => Model.CustomReferencesList;
        public FVLazyTagVM StandardReference => Model.StandardReference;
        public FVLazyTagVM CustomReferenceCreator => Model.CustomReferenceCreator;
        public bool IsAbleToAddCustomReference => Model.IsAbleToAddCustomReference;
       
        public bool IsConnectedAndOffline => Model.IsConnectedAndOffline;
        public bool CustomRefInDeviceAvailable
        {
            get => Model.CustomRefInDeviceAvailable;
            set => Model.CustomRefInDeviceAvailable = value;
        }     
        public bool IsLeftContentExpanded
        {
            get => Model.IsLeftContentExpanded;
            set => Model.IsLeftContentExpanded = value;
        }

        public bool IsRightContentExpanded
        {
            get => Model.IsRightContentExpanded;
            set => Model.IsRightContentExpanded = value;
        }

        public string HardwareAddress
        {
            get => Model.HardwareAddress;
            set => Model.HardwareAddress = value;
        }

        /// <summary>
        /// A grouped member is displayed only while its owner is expanded; the model's own flag
        /// applies only when the channel is standalone.
        /// </summary>
        public override bool CanDisplay => Owner == null ? Model.CanDisplay : Owner.IsExpanded;
        /// <summary>
        /// Route hiding likewise follows the owner when there is one.
        /// </summary>
        public override bool HideRoute => Owner == null ? base.HideRoute : Owner.HideRoute;
        public bool LineInput => Model.LineInput;
        public bool IsHaveGate => Model.IsHaveGate;
        public bool ChairmanOverrideEnable => Model.ChairmanOverrideEnable;
        public bool ReferenceUsed => Model.ReferenceUsed;
        public override bool IsOrphan => Model.IsOrphan;
        public bool IsAnalogInput => Model.IsAnalogInput;
        public CornerRadius BodyCornerRadius => Model.BodyCornerRadius;

        #endregion Properties

        #region Methods
        internal void OnReferenceLocationIDChanged()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                // The room object is resolved from the model's reference location ID. A
                // CVirtualReference gives tag "C" with its name as tooltip, and an IChannel gives
                // "S". Anything else, null included, leaves the mic ref unassigned with empty text
                // and the no-custom-reference message. Every MicRef call is null-guarded because
                // the channel may have no mic ref tag.
                object relatedObj = Model.ConfigModel.Config.GetRoomObject(Model.ReferenceLocationID);
                if (relatedObj is CVirtualReference)
                {
                    MicRef?.UpdateAssignedState(true);
                    MicRef?.UpdateTooltip((relatedObj as CVirtualReference).Name);
                    if (MicRef != null)
                    {
                        MicRef.TagText = "C";
                    }
                }
                else if (relatedObj is IChannel)
                {
                    MicRef?.UpdateAssignedState(true);
                    MicRef?.UpdateTooltip((relatedObj as IChannel).Name);
                    if (MicRef != null)
                    {
                        MicRef.TagText = "S";
                    }
                }
                else
                {
                    MicRef?.UpdateAssignedState(false);
                    MicRef?.UpdateTooltip(Resources.NoCustomReferenceUseMessage);
                    if (MicRef != null)
                    {
                        MicRef.TagText = string.Empty;
                    }
                }

                // The owner's mic ref visual and group tag tooltip are redrawn once this member's
                // tag has changed.
                if (Owner != null)
                {
                    Owner.UpdateMicRefVisual();
                    Owner.UpdateTooltipForGroupTag();
                }
            });
        }

        private void OnLineInputStateChanged()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                // When the channel becomes line input while it has a gating group, a
                // CGatingGroupMembershipCmd with AddToList false is sent. It names the group's
                // room location ID and this channel's room location ID as the only member.
                if (LineInput)
                {
                    if (GatingGroupVM != null)
                    {
                        var cmd = new CGatingGroupMembershipCmd
                        {
                            AddToList = false,
                            GroupRoomLocationID = GatingGroupVM.Model.RoomLocationID,
                            MemberRoomLocationID = new CLocationID[] { Model.RoomLocationID }
                        };
                        BusinessManager.Manager.SendCommand(cmd);
                    }
                }

                // The skeleton is rebuilt first because HasLeftContent depends on LineInput;
                // connector points and routes are then derived from the new bounds.
                // RaisePropertyChanged with an empty name tells WPF bindings that every property
                // may have changed.
                UpdateObjectSkeleton();
                UpdateConnectorPoint();
                UpdateVisual();
                RaisePropertyChanged(string.Empty);
                
                // This member's height change moves the owner's layout and the rows of the members
                // below it, so the owner rebuilds its skeleton and visuals too.
                if (Owner != null)
                {
                    Owner.UpdateObjectSkeleton();
                    Owner.UpdateVisual();
                    Owner.RefreshUI();
                }
            });
        }

        void OnLeftRightContentExpanded()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateObjectSkeleton();
                UpdateConnectorPoint();
                UpdateVisual();
                RaisePropertyChanged(string.Empty);
                if (Owner != null)
                {
                    Owner.UpdateObjectSkeleton();
                    Owner.UpdateVisual();
                    Owner.RefreshUI();
                }

                // The depth effect is reapplied only after the new layout is in place.
                FVExtension.UpdateDepthEffect(this, false);
            });
        }
        internal void OnReferenceUsedChanged()
        {
            if (StandardReference != null)
            {
                // ReferenceUsed true gives "S" and false gives "+S". Unlike the other handlers,
                // this one is not marshalled through the dispatcher.
                if (ReferenceUsed)
                {
                    StandardReference.TagText = "S";
                }
                else
                {
                    StandardReference.TagText = "+S";
                }
            }
        }

        private void OnAnalogIOStateChanged()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                // Only ANALOG_IO channels switch type. IsAnalogInput selects AnalogInput or
                // AnalogOutput, and the same type is copied to the owner's model so the group and
                // its member match.
                if (DataType == EDataType.ANALOG_IO)
                {
                    EFVObjectType fvType = FVObjectType;

                    if (IsAnalogInput)
                    {
                        fvType = EFVObjectType.AnalogInput;
                    }
                    else
                    {
                        fvType = EFVObjectType.AnalogOutput;
                    }

                    Model.FVObjectType = fvType;

                    // The bound is refreshed before the thumbnail and connector points, because
                    // both of those read it.
                    RefreshBoundLocation();

                    UpdateThumbnail();

                    if (Owner != null)
                    {
                        Owner.Model.FVObjectType = fvType;
                        Owner.RefreshBoundLocation();
                        Owner.UpdateConnectorPoint();
                        Owner.UpdateThumbnail();
                    }

                    UpdateConnectorPoint();
                }
            });
        }

        private void OnHideAssociationLineStateChanged()
        {
            // Every association line is shown or hidden to match the flag, and then the owner
            // redraws.
            if (IsShowBMA360Association)
            {
                foreach (FlowRouteVM item in AssociationLineCollection)
                {
                    item.Display();
                }
            }
            else
            {
                foreach (FlowRouteVM item in AssociationLineCollection)
                {
                    item.Hide();
                }
            }

            if (Owner != null)
            {
                Owner.UpdateVisual();
            }
        }

        internal void UpdateObjectSkeleton()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                // The model rebuilds its skeleton first, and the view model's bound is then
                // refreshed from it.
                Model.UpdateObjectSkeleton();
                RefreshBoundLocation();
            });
        }

        internal void UpdateVisual()
        {
            // Connector points are updated before the routes, so each UpdateRouteAfterMoveNode
            // uses the new endpoints.
            UpdateConnectorPoint();

            foreach (var item in LeftRouteCollection)
            {
                item.UpdateRouteAfterMoveNode();
                item.RefreshUI();
            }

            foreach (var item in RightRouteCollection)
            {
                item.UpdateRouteAfterMoveNode();
                item.RefreshUI();
            }

            foreach (FlowRouteVM item in AssociationLineCollection)
            {
                item.UpdateRouteAfterMoveNode();
                item.RefreshUI();
            }

            if (Owner != null)
            {
                Owner.UpdateTooltipForGroupTag();
            }
        }

        internal void SyncLocationWithRefNode()
        {
            // The cast requires RefNode to be an IChannel. As with the other nodes, only the first
            // FVDimensions entry is used, and an empty array leaves the position unchanged.
            if(((IChannel)Model.RefNode).FVDimensions.Length > 0)
            {
                Point point = new Point(decimal.ToDouble(((IChannel)Model.RefNode).FVDimensions[0].X), decimal.ToDouble(((IChannel)Model.RefNode).FVDimensions[0].Y));
                Model.Skeleton.MoveBodyBound(point);
            }
        }

        internal void UpdateRefConnectors()
        {
            // Only the mic ref tag's connector is refreshed here.
            MicRef?.UpdateConnectorPoint();
        }

        public override void CreateVisual()
        {
            if (View == null)
            {
                // Double-checked locking creates one FVChannel even under concurrent calls.
                // DataContext is then reassigned on every call, including when the view already
                // existed.
                lock (_lock)
                {
                    if (View == null)
                    {
                        View = new FVChannel();
                    }
                }
            }

            View.DataContext = this;
        }

        public override FrameworkElement CreateThumbnail()
        {
            if (Thumbnail == null)
            {
                AllocateResourceTypeToBrushConverter converter = new AllocateResourceTypeToBrushConverter();

                Thumbnail = new Border()
                {
                    Width = Bound.Width,
                    Height = Bound.Height,
                    Background = (Brush)converter.Convert(ImageType, null, null, System.Globalization.CultureInfo.CurrentCulture)
                };
            }

            return Thumbnail;
        }

        public override void UpdateThumbnail(Brush color, Rect bound)
        {
            // The background is replaced only when a thumbnail exists and the new brush is a
            // different object; Brush has no value equality, so the comparison is by reference.
            if (Thumbnail != null && (Thumbnail as Border).Background != color)
            {
                (Thumbnail as Border).Background = color;
            }
        }

        public void UpdateThumbnail()
        {
            // The brush is rebuilt from the current ImageType; OnAnalogIOStateChanged calls this
            // after changing the object type.
            UpdateThumbnail((Brush)new AllocateResourceTypeToBrushConverter().Convert(ImageType, null, null, System.Globalization.CultureInfo.CurrentCulture), Bound);
        }

        public override Point GetConnector()
        {
            Point connector;

            // Input channels connect on their right side and output channels on their left. Any
            // other channel gets (-0.5,-0.5), which is treated as an invalid point, as noted
            // below.
            if (this.IsInputChannel())
            {
                connector = RightConnectorPoint;
            }
            else if (this.IsOutputChannel())
            {
                connector = LeftConnectorPoint;
            }
            else
            {
                connector = new Point(-0.5, -0.5);
            }

            return connector;
        }

        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            Point connector;

            // In/out channels choose by side, and an unknown side gets the invalid point. Other
            // channels get (0,0) for InputTag and the association point for BMA360Association, and
            // fall back to GetConnector() for any other side.
            if (this.IsInOutChannel())
            {
                switch (connectorSide)
                {
                    case EConnectorPosition.Left:
                       connector = LeftConnectorPoint;
                        break;
                    case EConnectorPosition.Right:
                       connector = RightConnectorPoint;
                        break;
                    default:
                        connector = new Point(-0.5, -0.5);    //Invalid Point, will not be connecetd to the value which is 0,0
                        break;
                }
            }
            else
            {
                if (connectorSide == EConnectorPosition.InputTag)   
                {
                    connector = new Point(); 
                }
                else if (connectorSide == EConnectorPosition.BMA360Association)
                {
                    connector = AssociationConnectorPoint;
                }
                else
                {
                    connector = GetConnector();
                }
            }

            return connector;
        }

        public override void UpdateConnectorPoint()
        {
            // When grouped, all three points share one Y: the owner's top plus 30, plus the summed
            // heights of the members above, plus 15.
            if (Owner != null)
            {
                double increment = 0;

                // MemberPosition is one-based, so the loop covers only the members ahead of this
                // one. A channel missing from Members gets position 0, and the loop adds nothing.
                for (int i = 0; i < MemberPosition() - 1; i++)
                {
                    // Left content is checked first, so a member with both sides counts only its
                    // left size: 60 expanded, 38 collapsed. Right content counts 70 or 38, and a
                    // member with neither counts 30.
                    if (Owner.Members[i].HasLeftContent)
                    {
                        if (Owner.Members[i].IsLeftContentExpanded)
                        {
                            increment += 60;
                        }
                        else
                        {
                            increment += 38;
                        }
                    }
                    else if (Owner.Members[i].HasRightContent)
                    {
                        if (Owner.Members[i].IsRightContentExpanded)
                        {
                            increment += 70;
                        }
                        else
                        {
                            increment += 38;
                        }
                    }
                    else
                    {
                        increment += 30;
                    }
                }

                // Example: for the third member, where the first has collapsed left content (38)
                // and the second has none (30), increment is 68 and Y = Top + 30 + 68 + 15 = Top +
                // 113. X sits half this channel's connector width inside the owner's right or left
                // edge.
                RightConnectorPoint = new Point(Owner.Model.Skeleton.Bound.Right - Model.Skeleton.RightConnectorBound.Width / 2, 
                                                Owner.Model.Skeleton.Bound.Top + 30 + increment + 15);
                LeftConnectorPoint = new Point(Owner.Model.Skeleton.Bound.Left + Model.Skeleton.LeftConnectorBound.Width / 2,
                                                Owner.Model.Skeleton.Bound.Top + 30 + increment + 15);
                // The association point sits 7 left of the left connector and 2 lower.
                AssociationConnectorPoint = new Point(Owner.Model.Skeleton.Bound.Left + Model.Skeleton.LeftConnectorBound.Width / 2 - 7,
                                                        Owner.Model.Skeleton.Bound.Top + 30 + increment + 15 + 2);
            }
            else
            {
                // When standalone, the left and right points sit half the body height below the
                // top, and the association point sits a fixed 17 below the top.
                RightConnectorPoint = new Point(Model.Skeleton.Bound.Right - Model.Skeleton.RightConnectorBound.Width / 2,
                                                Model.Skeleton.Bound.Top + Model.Skeleton.BodyBound.Height / 2);
                LeftConnectorPoint = new Point(Model.Skeleton.Bound.Left + Model.Skeleton.LeftConnectorBound.Width / 2 , 
                                                Model.Skeleton.Bound.Top + Model.Skeleton.BodyBound.Height / 2);
                AssociationConnectorPoint = new Point(Model.Skeleton.Bound.Left + Model.Skeleton.LeftConnectorBound.Width / 2 - 7,
                                                        Model.Skeleton.Bound.Top + 15 + 2);
            }
        }

        internal void Hide()
        {
            // Hides the node together with every left, right and association route.
            IsVisible = false;

            foreach (var item in LeftRouteCollection)
            {
                item.Hide();
            }

            foreach (var item in RightRouteCollection)
            {
                item.Hide();
            }

            foreach (FlowRouteVM item in AssociationLineCollection)
            {
                item.Hide();
            }
        }

        internal void Display()
        {
            // This checks the model's CanDisplay, not the override that follows Owner. When it is
            // false, everything is hidden through Hide.
            if (Model.CanDisplay)
            {
                IsVisible = true;

                foreach (var item in LeftRouteCollection)
                {
                    item.Display();
                }

                foreach (var item in RightRouteCollection)
                {
                    item.Display();
                }

                foreach (FlowRouteVM item in AssociationLineCollection)
                {
                    item.Display();
                }
            }
            else
            {
                Hide();
            }
        }

        internal void RefreshUI()
        {
            // Only HideRoute is re-announced, since its value tracks the owner.
            RaisePropertyChanged(nameof(HideRoute));
        }
        #endregion Methods

        #region Ownership

        /// <summary>
        /// Gets or sets the owner of the ViewModel.
        /// </summary>
        public FVLazyGroupVM Owner
        {
            get => _owner;
            set
            {
                // Changing the owner re-announces the top and bottom flags that the reorder
                // commands test. Connector points are then recomputed against the new owner, or
                // the own skeleton when the owner is null.
                _owner = value;

                RaisePropertyChanged(nameof(Owner));
                RaisePropertyChanged(nameof(IsTopMember));
                RaisePropertyChanged(nameof(IsBottomMember));

                UpdateConnectorPoint();
            }
        }

        public RelayCommand MemberReorderUpCommand
        {
            get
            {
                // A new command is built on every get; it can execute only when this channel is
                // not the top member.
                return new RelayCommand((param) =>
                {
                    // Method intentionally left empty.
                }, (canExecute) =>
                {
                    return !IsTopMember;
                });
            }
        }

        public RelayCommand MemberReorderDownCommand
        {
            get
            {
                // Can execute only when this channel is not the bottom member.
                return new RelayCommand((param) =>
                {
                    // Method intentionally left empty.
                }, (canExecute) =>
                {
                    return !IsBottomMember;
                });
            }
        }

        /// <summary>
        /// Obtains the current <c>Member</c> postion within the group.
        /// </summary>
        /// <returns><c>Member</c> position in the group.</returns>
        internal double MemberPosition()
        {
            // One-based: the first member gives 1. An absent channel gives IndexOf -1 + 1 = 0, the
            // same as having no owner.
            if (Owner != null)
                return Owner.Members.IndexOf(this) + 1;

            return 0;
        }

        public bool IsTopMember
        {
            get
            {
                // The member is found by Model equality rather than view model reference, then its
                // index is compared with 0; with no owner the result is false.
                if (Owner != null)
                    return Owner.Members.IndexOf(Owner.Members.FirstOrDefault(x => x.Model.Equals(Model))) == 0;

                return false;
            }
        }

        public bool IsBottomMember
        {
            get
            {
                // Compares the matched member's index with the last index, Count - 1; with no
                // owner the result is false.
                if (Owner != null)
                    return Owner.Members.IndexOf(Owner.Members.FirstOrDefault(x => x.Model.Equals(Model))) == Owner.Members.Count - 1;

                return false;
            }
        }
        internal void ConvertToStandaloneChannel()
        {
            // Discards the current view and restores the position from the referenced channel's
            // first stored dimension.
            DisposeVisual();
            SyncLocationWithRefNode();
        }

        #endregion Ownership
    }
}
