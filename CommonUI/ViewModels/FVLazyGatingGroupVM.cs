/*
 * View model for a gating group node on the canvas. It wraps an FVGatingGroupModel whose RefNode
 * is a CGatingGroup. On construction it subscribes to the model's member collection and moves the
 * skeleton to the first stored dimension. Channels added to or removed from that collection get
 * their model's and gating tag's back-reference set to or cleared from this instance. Changes on
 * the referenced node are re-raised for bindings, and a change to its mic location list raises
 * GatingGroupMemberMicChangedEvt with the current IDs.
 */
using CommonUI.Converters;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using CommonUI.Helpers;
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    public class FVLazyGatingGroupVM : FVGroupBaseVM
    {
        /// <summary>
        /// Guards the second null check in CreateVisual, so that only one FVGatingGroup view is
        /// built if two threads race.
        /// </summary>
        private object _Lock = new object();

        public FVLazyGatingGroupVM(FVGatingGroupModel model) : base(model)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            RegisterEvent();

            SyncLocationWithRefNode();
        }

        /// <summary>
        /// The base is torn down first, then the view is released, and last the member collection
        /// handler is detached.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            DisposeVisual();
            UnregisterEvent();
        }

        public FVGatingGroupModel Model => (FVGatingGroupModel)base.Model;

        public override string Name => Model.Name;

        public string ToolTip => Model.ToolTip;

        public uint GatingGroupIndex => Model.GatingGroupIndex;

        public int MemberCount => Model.MemberCount;

        public EGatingGroupAssignmentState AssignmentState => Model.AssignmentState;

        public override bool IsOrphan => false;

        public event GatingGroupMemberMicChangedDelegate? GatingGroupMemberMicChangedEvt;

        public delegate void GatingGroupMemberMicChangedDelegate(CLocationID gatingGroupID, List<CLocationID> memberIDs);

        protected override void RegisterEvent()
        {
            Model.Members.CollectionChanged += Members_CollectionChanged;
        }

        private void Members_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // The busy state is set before the back-references are changed.
            UIServices.SetBusyState();

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Each new item is treated as an FVLazyChannelVM, and its model is pointed at
                    // this gating group.
                    foreach (FVLazyChannelVM? newFvl in e.NewItems)
                    {
                        newFvl.Model.GatingGroupVM = this;
                        // Only channel types that support gating have a gating tag to update.
                        if (newFvl.FVObjectType.IsGatingGroupSupported())
                        {
                            newFvl.GatingGroupTag.GatingGroupVM = this;
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (FVLazyChannelVM? oldFvl in e.OldItems)
                    {
                        oldFvl.Model.GatingGroupVM = null;
                        if (oldFvl.FVObjectType.IsGatingGroupSupported())
                        {
                            oldFvl.GatingGroupTag.GatingGroupVM = null;
                        }
                    }
                    break;
                // Replace, Move and Reset are ignored, so back-references stay as they were for
                // those actions.
                default:
                    break;
            }
        }

        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object? sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine("Model_GatingGroupVM_RefNodePropertyChangedEvt");
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            // These names are forwarded unchanged, so bindings that use the same property names
            // refresh.
            switch (e.PropertyName)
            {
                case "Name":
                case "LastMic":
                case "MaxMic":
                case "NOM":
                case "FirstMicPriorityEnable":
                    RaisePropertyChanged(e.PropertyName);
                    break;
                case "MicLocationIDs":
                    GatingGroupMemberChanged();
                    break;
                // FVDimension needs no handling here and only reaches the base call below.
                case "FVDimension":
                    break;
                default:
                    break;
            }
            // The base handler runs for every property name, after the cases above.
            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }

        private void GatingGroupMemberChanged()
        {
            // Sends this group's RoomLocationID and a new List copied from the node's
            // MicLocationIDs, so subscribers get a snapshot of the current IDs.
            GatingGroupMemberMicChangedEvt?.Invoke(Model.RoomLocationID, ((CGatingGroup)Model.RefNode).MicLocationIDs.ToList());
        }

        protected override void UnregisterEvent()
        {
            Model.Members.CollectionChanged -= Members_CollectionChanged;
        }

        internal void SyncLocationWithRefNode()
        {
            // With no stored dimensions the skeleton keeps its current position.
            if (((CGatingGroup)Model.RefNode).FVDimensions.Length > 0)
            {
                Point p = new Point(
                    decimal.ToDouble(((CGatingGroup)Model.RefNode).FVDimensions[0].X),
                    decimal.ToDouble(((CGatingGroup)Model.RefNode).FVDimensions[0].Y));
                // Only the first dimension is used, and its decimal X and Y are converted to
                // double.
                Model.Skeleton.MoveBodyBound(p);
            }
        }

        public override void CreateVisual()
        {
            if (View == null)
            {
                // The DataContext is assigned inside the lock only when the outer check found no
                // view; later calls leave the existing view alone.
                lock (_Lock)
                {
                    if (View == null)
                    {
                        View = new FVGatingGroup();
                    }

                    View.DataContext = this;
                }
            }
        }

        public override FrameworkElement CreateThumbnail()
        {
            // The thumbnail is built once, sized to Bound at that moment. Its colour comes from
            // converting GatingGroupIndex, and the large corner radius gives the border fully
            // rounded ends.
            if (Thumbnail == null)
            {
                GatingGroupIDToBrushConverter brushConverter = new GatingGroupIDToBrushConverter();
                Thumbnail = new System.Windows.Controls.Border
                {
                    Width = Bound.Width,
                    Height = Bound.Height,
                    CornerRadius = new CornerRadius(500),
                    Background = (System.Windows.Media.Brush)brushConverter.Convert(this.GatingGroupIndex, null, null, System.Globalization.CultureInfo.CurrentCulture)
                };
            }
            return Thumbnail;
        }
        /// <summary>
        /// A gating group has no connector points: UpdateConnectorPoint does nothing, and both
        /// GetConnector overloads return (0,0).
        /// </summary>
        public override void UpdateConnectorPoint()
        {
        }

        public override Point GetConnector()
        {
            return default(Point);
        }

        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            return default(Point);
        }
    }
}
