/*
 * Models one attachment point on a mixer block's left or right edge, which one or more flow lines
 * can share. The constructor records the block, side, room location and first member line, then
 * builds the view at once. When the referenced node reports an FVDimension change, the connector
 * refreshes its Y binding on the UI thread, re-lays the block's member lines, moves its own
 * skeleton and re-indexes the canvas quad tree. Its position is always derived from the mixer
 * block's body bounds plus the model's ConnectorPositionY.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    public class FVMixerBlockConnectorVM : FVNodeBaseVM
    {
        /// <summary>
        /// Guards view creation in CreateVisual against two threads both building a view.
        /// </summary>
        object _Lock = new object();

        /// <summary>
        /// 一個Connector可能連接多個LINE
        /// </summary>
        public List<IFVMixerBlockMemberLine> MemberLines { get; set; } = new List<IFVMixerBlockMemberLine>();

        /// <summary>
        /// Only the first member line arrives here; further lines are added through the public
        /// MemberLines list.
        /// </summary>
        public FVMixerBlockConnectorVM(FVMixerBlockConnectorModel model, CConfig config, FVMixerBlockVM mxb, CLocationID nodeRoomLocationID, EConnectorPosition side, IFVMixerBlockMemberLine memberline, bool isGroup)
            : base(model)
        {
            InitData(mxb, nodeRoomLocationID, side, memberline, isGroup);
            CreateVisual();
        }

        /// <summary>
        /// Managed clean-up runs only when disposing: the view and thumbnail are released, and the
        /// block and line references are dropped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeVisual();

                DisposeThumbnail();

                MixerBlock = null;

                MemberLines = null;
            }

            base.Dispose(disposing);
        }

        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only FVDimension changes reposition the connector; all changes still reach the base
            // handler.
            if (e.PropertyName == "FVDimension")
                OnConnectorFVDimensionChanged();

            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }

        internal void OnConnectorFVDimensionChanged()
        {
            // Invoke runs the whole block synchronously on the UI thread, where bindings and
            // visuals live. The quad tree is re-indexed last so that it sees the connector's final
            // bounds.
            Application.Current.Dispatcher.Invoke(() =>
            {
                RaisePropertyChanged("ConnectorPositionY");

                MixerBlock.UpdateMemberLinePoints();

                UpdateConnectorPoint();

                CanvasVM.ReIndexQuadTreeNode();
            });
        }

        internal void UpdateDataModel(CMixerBlockConnector dataModel)
        {
            Model.UpdateDataModel(dataModel);
        }

        public EConnectorPosition Side { get; private set; }

        public FVMixerBlockVM MixerBlock { get; private set; }

        public CLocationID NodeRoomLocationID { get; private set; }

        public new FVMixerBlockConnectorModel Model => (FVMixerBlockConnectorModel)base.Model;

        public bool IsGroupConnector { get; private set; } = false;
        public override bool IsSupportThumbnail => false;
        public override bool IsOrphan => false;
        #region Init

        private void InitData(FVMixerBlockVM mxb, CLocationID nodeRoomLocationID, EConnectorPosition side, IFVMixerBlockMemberLine memberline, bool isGroup)
        {
            MixerBlock = mxb;

            NodeRoomLocationID = nodeRoomLocationID;

            Side = side;

            IsGroupConnector = isGroup;

            MemberLines.Add(memberline);
        }

        #endregion

        /// <summary>
        /// The connector shows when at least one attached line can display, and hides when it has
        /// no lines. Each line is cast to FlowRouteVM, so a line of any other type throws here.
        /// </summary>
        public override bool CanDisplay
        {
            get
            {
                foreach (var member in MemberLines)
                {
                    if (((FlowRouteVM)member).CanDisplay)
                        return true;
                }

                return false;
            }
        }
        public override FrameworkElement CreateThumbnail()
        {
            var border = new Border();
            Thumbnail = border;
            return border;
        }

        /// <summary>
        /// The outer check skips the lock once a view exists, and the inner check stops a second
        /// thread from creating another. The View change is raised after the lock is released.
        /// </summary>
        public override void CreateVisual()
        {
            if (View == null)
            {
                lock (_Lock)
                {
                    if (View == null)
                        View = new FVMixerBlockConnectorUC();
                    View.DataContext = this;
                }
                RaisePropertyChanged("View");
            }
        }

        public double ConnectorPositionY => Model.ConnectorPositionY;

        public override void DisposeVisual()
        { base.DisposeVisual(); }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        public override Point GetConnector()
        {
            return new Point();
        }

        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            return new Point();
        }

        public override void UpdateConnectorPoint()
        {
            // Left connectors start 20 px left of the block body, and right connectors start at
            // its right edge. For example, body X 100, Right 300, Top 50 and offset 40 give (80,
            // 90) on the left and (300, 90) on the right.
            var _X = (Side == EConnectorPosition.Left) ? MixerBlock.Model.Skeleton.BodyBound.X - 20 : MixerBlock.Model.Skeleton.BodyBound.Right;
            var _Y = MixerBlock.Model.Skeleton.BodyBound.Top + ConnectorPositionY;

            Model.Skeleton.MoveBodyBound(new Point(_X, _Y));
        }
    }
}
