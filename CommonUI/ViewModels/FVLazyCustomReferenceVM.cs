/*
 * Presents a custom reference node, taking its name, data type, exclusion list and location IDs
 * from the custom reference model. When built, it is placed at the referenced CVirtualReference's
 * first stored dimension. A change to the referenced node's OutputLocationID re-announces
 * IsAssignedToAnOutput, and a HardwareAddress change on the model rebuilds the tooltip. The view
 * and thumbnail are created lazily and cached, and the node exposes no connector points.
 */
using CommonUI.Converters;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class FVLazyCustomReferenceVM : FVNodeBaseVM, IFVLocationIDAble, IHaveHardwareAddress
    {
        #region Fields        
        /// <summary>
        /// Guards the lazy creation of the FVCustomReference view.
        /// </summary>
        private object _Lock = new object();
        #endregion Fields

        #region Ctor        
        public FVLazyCustomReferenceVM(FVCustomReferenceModel model) : base(model)
        {
            if(model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            RegisterEvent();

            SyncLocationWithRefNode();
        }
        #endregion Ctor        

        #region Method
        protected override void Dispose(bool disposing)
        {
            // Events are unhooked and the view and thumbnail released before the base Dispose
            // runs.
            UnregisterEvent();

            DisposeVisual();

            DisposeThumbnail();

            base.Dispose(disposing);
        }

        protected override void RegisterEvent()
        {
            // Method intentionally left empty.
        }

        protected override void UnregisterEvent()
        {
            // Method is intentionally left empty.
        }

        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            switch (e.PropertyName)
            {
                // Only OutputLocationID changes a shown value here; ExclusionChannelLocationIDs
                // and all other names go only to the base handler.
                case "OutputLocationID":
                    RaisePropertyChanged(nameof(IsAssignedToAnOutput));
                    break;
                case "ExclusionChannelLocationIDs":
                default:
                    break;
            }

            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }

        protected override void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            // nameof yields the plain string "HardwareAddress", which is compared against the
            // changed property's name.
            if (e.PropertyName == nameof(FVLazyCustomReferenceVM.HardwareAddress))
            {
                UpdateToolTip();
            }

            base.Model_PropertyChanged(sender, e);
        }
        #endregion Method

        #region Properties                
        public new FVCustomReferenceModel Model => (FVCustomReferenceModel)base.Model;
        public EDataType DataType => Model.DataType;
        public override string Name => Model.Name;
        public string ToolTip => Model.ToolTip;
        /// <summary>
        /// True only when the assigned output room location ID's IDNode has more than 3 entries; 3
        /// or fewer counts as unassigned.
        /// </summary>
        public bool IsAssignedToAnOutput => AssignedOutputRoomLocationID.IDNode.Length > 3;        
        public CLocationID AssignedOutputRoomLocationID => Model.AssignedOutputRoomLocationID;
        public List<CLocationID> ExclusionList => Model.ExclusionList;
        public CLocationID LocationID => Model.LocationID;
        public override bool IsOrphan => false;

        public string HardwareAddress
        {
            get => Model.HardwareAddress;
            set => Model.HardwareAddress = value;
        }
        #endregion Properties

        #region Method
        internal void SyncLocationWithRefNode()
        {
            // The cast requires RefNode to be a CVirtualReference. Only the first FVDimensions
            // entry is used, and an empty array leaves the position unchanged.
            if (((CVirtualReference)Model.RefNode).FVDimensions.Length > 0)
            {
                Point point = new Point(decimal.ToDouble(((CVirtualReference)Model.RefNode).FVDimensions[0].X), decimal.ToDouble(((CVirtualReference)Model.RefNode).FVDimensions[0].Y));
                Model.Skeleton.MoveBodyBound(point);
            }
        }

        protected override string GenerateToolTip()
        {
            StringBuilder tooltip = new StringBuilder();
            // The result is the base text, a line break, then the hardware address.
            tooltip.AppendLine(base.GenerateToolTip());
            tooltip.Append(HardwareAddress);
            return tooltip.ToString();
        }

        public override FrameworkElement CreateThumbnail()
        {
            // The Border is sized to Bound on the first call and coloured from ImageType; later
            // calls return the cached instance.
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

        public override void CreateVisual()
        {
            if (View == null)
            {
                // Double-checked locking creates a single view, and DataContext is set only by the
                // call that created it.
                lock (_Lock)
                {
                    if (View == null)
                    {
                        View = new FVCustomReference();
                    }

                    View.DataContext = this;
                }
            }
        }

        /// <summary>
        /// Both connector overloads return (0,0), and UpdateConnectorPoint updates nothing.
        /// </summary>
        public override Point GetConnector()
        {
            // Method intentionally left empty.
            return default(Point);
        }

        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            // Method intentionally left empty.
            return default(Point);
        }

        public override void UpdateConnectorPoint()
        {
            // Method intentionally left empty.
        }
        #endregion Method
    }
}
