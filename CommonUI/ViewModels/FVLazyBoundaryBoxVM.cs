/*
 * Presents one boundary box on the flow canvas, reading size, position, label position, colours
 * and opacity from a CComponentBox reference node and exposing them for binding. On construction
 * it zeroes the coordinates, then copies size, body location and label position from the reference
 * node into the model's skeleton, then builds the brushes. Later size changes from the view arrive
 * through BoxSizeChangedHandler, which moves the body bound by the shift since the previous call.
 * Reference node changes to colour or opacity are applied on the UI thread. Label positions are
 * saved with negative values encoded above a fixed offset and decoded again on load.
 */
using Common;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class FVLazyBoundaryBoxVM : FVNodeBaseVM
    {
        #region Members

        // Lock for multiple threading
        private object _Lock = new object();
        /// <summary>
        /// Held here rather than in the model. It is set from the reference node in SetBoxVisual
        /// and again when the node's Opacity changes.
        /// </summary>
        private double _opacity;

        // CTE-713 - Large boundary boxes move after app load
        private const int FORCE_MINUS_NUMBER = 20000;
        #endregion

        #region Properties

        /// <summary>
        /// Hides the base Model and returns it as the boundary box model type; the cast throws if
        /// the base model is some other type.
        /// </summary>
        private new FVBoundaryBoxModel Model
        {
            get
            {
                return (FVBoundaryBoxModel)base.Model;
            }
        }



        #region Direct Access Model

        #region Direct Setter

        #region To Support BoundaryBoxView DataContext

        /// <summary>
        /// These getters read the model directly. This class itself raises changes only for
        /// BoxHeight, BoxWidth, Opacity and EditingName.
        /// </summary>
        public Brush LabelBackgroundColor { get { return this.Model.LabelBackgroundColor; } }

        public Point LabelPosition { get { return this.Model.LabelPosition; } }

        public Brush BackgroundColor { get { return this.Model.BackgroundColor; } }

        public Brush BorderColor { get { return this.Model.BorderColor; } }

        public double BoxHeight { get { return this.Model.BoxHeight; } }

        public double BoxWidth { get { return this.Model.BoxWidth; } }

        /// <summary>
        /// The coordinate setters write straight to the model and raise no change here.
        /// </summary>
        public double TopCoordinate { get { return this.Model.TopCoordinate; } set { this.Model.TopCoordinate = value; } }

        public double LeftCoordinate { get { return this.Model.LeftCoordinate; } set { this.Model.LeftCoordinate = value; } }

        public double LabelTopCoordinate { get { return this.Model.LabelTopCoordinate; } set { this.Model.LabelTopCoordinate = value; } }

        public double LabelLeftCoordinate { get { return this.Model.LabelLeftCoordinate; } set { this.Model.LabelLeftCoordinate = value; } }

        public override string Name
        {
            get
            {
                return this.Model.Name;
            }
        }

        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
                this.RaisePropertyChanged(nameof(Opacity));
            }
        }

        public override bool IsSupportThumbnail
        {
            get
            {
                return false;
            }
        }

        #endregion To Support BoundaryBoxView DataContext

        #region Cache

        // where shifted from (prev compared location) for shifted cal
        private Point ShiftedBoxCache { get; set; }

        #endregion Cache

        #endregion Direct Setter
        #endregion Direct Access Model
        #endregion Properties

        #region Methods

        #region Constructors
        public FVLazyBoundaryBoxVM(FVBoundaryBoxModel model) : base(model)
        {
            if (model == null) throw new System.ArgumentNullException("model");

            // Order matters: coordinates are zeroed first, then the reference node's data is
            // copied in, then the brushes are built. The reference node must be a CComponentBox,
            // because it is cast without a check.
            this.InitDefaultData();

            this.SyncDataWithRefNode();
            // Colour and opacity are read from the reference node. The brushes are built only when
            // an Application is running.
            this.SetBoxVisual(((DmsProtocol_V1.CComponentBox)(this.Model.RefNode)).Color, (double)((DmsProtocol_V1.CComponentBox)(this.Model.RefNode)).Opacity);

            this.RegisterEvent();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Unregistering runs before the base disposes. Both register methods are empty in this
            // class.
            UnregisterEvent();
            base.Dispose(disposing);
        }

        private void InitDefaultData()
        {
            this.TopCoordinate = 0;
            this.LeftCoordinate = 0;
        }

        #region Methods to get data from model

        private Point GetLabelPosition()
        {
            // X carries the top coordinate and Y the left one. The load and save methods keep this
            // order.
            return new Point(LabelTopCoordinate, LabelLeftCoordinate);
        }

        private Point GetLabelPositionToLoad(Point labelPosition)
        {
            // Decodes positions saved by GetLabelPositionToSave. A coordinate above
            // FORCE_MINUS_NUMBER (20000) was negative, so 20150 becomes -150. Values at or below
            // the offset, and the origin, pass through unchanged.
            if (!labelPosition.Equals(new Point(0, 0)))
            {
                // CTE-713 - Large boundary boxes move after app load
                // Determine the original label position is a positive or negative number
                if (labelPosition.X > FORCE_MINUS_NUMBER)
                {
                    labelPosition.X = -(labelPosition.X - FORCE_MINUS_NUMBER);
                }
                if (labelPosition.Y > FORCE_MINUS_NUMBER)
                {
                    labelPosition.Y = -(labelPosition.Y - FORCE_MINUS_NUMBER);
                }
            }

            return labelPosition;
        }

        #endregion Methods to get data from model

        #region Methods to set data

        /// <summary>
        /// Updates boundarybox with data from refnode
        /// </summary>
        internal void SyncDataWithRefNode()
        {

            // Sync boundarybox Size
            if(((CComponentBox)this.Model.RefNode).FVDimensions.Length != 0)
            {
                // Only the first dimension entry is read. With no entries, the skeleton keeps its
                // current size and location.
                BoundaryBoxBoundBuilder boundModifier = new BoundaryBoxBoundBuilder();

                //For saving is being performed only on 0 index
                boundModifier.UpdateBoundaryBoxSize(this.Model.Skeleton,
                       (double)((CComponentBox)this.Model.RefNode).FVDimensions[0].Height,
                       (double)((CComponentBox)this.Model.RefNode).FVDimensions[0].Width);

                // The stored X and Y are decimals; they become the body bound's new location after
                // the size has been applied.
                Point newBodyBoundLocation = new Point(decimal.ToDouble(((CComponentBox)this.Model.RefNode).FVDimensions[0].X), decimal.ToDouble(((CComponentBox)this.Model.RefNode).FVDimensions[0].Y));
                this.Model.Skeleton.MoveBodyBound(newBodyBoundLocation);
            }

            // Sync Label pos
            if (this.Model.RefNode as CComponentBox != null && (this.Model.RefNode as CComponentBox).LabelPosition != null)
            {
                // The position is decoded before it is clamped, so an encoded negative turns back
                // into a negative coordinate first.
                this.Model.LabelPosition = this.GetLabelPositionToLoad(new Point((double)(this.Model.RefNode as CComponentBox).LabelPosition.X,
                                                                            (double)(this.Model.RefNode as CComponentBox).LabelPosition.Y));

                // Prevents data entry case, e.g. a Label Position like (34, 45654) with a Box Width of 357.
                //  health check... CTE-648
                if(this.Model.LabelPosition.X > this.Model.Skeleton.BodyBound.Height)
                {
                    // The top is clamped to the body height and the left to the body width. A
                    // label at (500, 120) in a box 300 high gives top 300 and left 120. Only the
                    // upper bound is applied, so negative values are kept.
                    this.Model.LabelTopCoordinate = this.Model.Skeleton.BodyBound.Height;
                }
                else
                {
                    this.Model.LabelTopCoordinate = this.Model.LabelPosition.X;
                }

                if (this.Model.LabelPosition.Y > this.Model.Skeleton.BodyBound.Width)
                {
                    this.Model.LabelLeftCoordinate = this.Model.Skeleton.BodyBound.Width;
                }
                else
                {
                    this.Model.LabelLeftCoordinate = this.Model.LabelPosition.Y;
                }
            }

            // Raises the size properties so the view picks up the new skeleton size.
            this.RefreshVisual();
        }  

        /// <summary>
        /// Handles boundary box size changed event
        /// </summary>
        /// <param name="sce">size event</param>
        /// <param name="top">new top coordinate</param>
        /// <param name="left">new left coordinate</param>
        internal void BoxSizeChangedHandler(SizeChangedEventArgs sce, double top, double left)
        {
            //CTE-569, use double instead of using decimal.ToDouble. 
            //It is quite slow to get decimal -> convert to double data in comparison.
            var curTop = top;
            var curLeft = left;

            // Shift body bound
            var delta = this.CorrectShiftedLocationBox(curTop, curLeft);
            // delta holds the top shift in X and the left shift in Y, so the body bound's X moves
            // by the left shift and its Y by the top shift. A previous call at (10, 20) and this
            // one at (15, 18) give delta (5, -2), which moves the body by -2 in X and 5 in Y.
            var newBodyBoundLocation = new Point(this.Model.Skeleton.BodyBound.X + delta.Y, this.Model.Skeleton.BodyBound.Y + delta.X);

            // BoundaryBox Size Change
            BoundaryBoxBoundBuilder boundModifier = new BoundaryBoxBoundBuilder();
            // Sizes are rounded to whole units before the skeleton is resized, so 120.6 becomes
            // 121. The body is moved only after resizing.
            boundModifier.UpdateBoundaryBoxSize(this.Model.Skeleton, System.Math.Round(sce.NewSize.Height,0), System.Math.Round(sce.NewSize.Width,0));
            this.Model.Skeleton.MoveBodyBound(newBodyBoundLocation);

            this.RefreshVisual();
        }

        /// <summary>
        /// Resets cache.
        /// </summary>
        internal void ResetCacheShiftedLocationBox()
        {
            // The origin marks an empty cache, so the next shift calculation treats its input as
            // the first position.
            this.ShiftedBoxCache = new Point();
        }

        /// <summary>
        /// Calculate the difference between corrent shifted location and previous location and also cache current shifting to use to informing
        /// next difference calculation
        /// </summary>
        /// <param name="correctTop">new top coordinate</param>
        /// <param name="correctLeft">new left coordinate</param>
        /// <returns>Point representing the shifted difference.</returns>
        private Point CorrectShiftedLocationBox(double correctTop, double correctLeft)
        {
            // A cache at the origin counts as empty. On that first call the full coordinates are
            // returned as the delta, so (15, 18) moves the body by that much. Later calls return
            // only the change since the cached position. Both branches store the new position for
            // the next call.
            if (this.ShiftedBoxCache != new Point())
            {
                var correctTopInShift = correctTop - this.ShiftedBoxCache.X;
                var correctLeftInShift = correctLeft - this.ShiftedBoxCache.Y;

                //shifted computed, upated caches
                this.ShiftedBoxCache = new Point(correctTop, correctLeft);

                //return Correct Shifted Location
                return new Point(correctTopInShift, correctLeftInShift);
            }
            else
            {
                this.ShiftedBoxCache = new Point(correctTop, correctLeft);

                //return Correct Shifted Location (no shift)
                return new Point(correctTop, correctLeft);
            }

        }

        /// <summary>
        /// CTE-713 - Large boundary boxes move after app load
        /// </summary>
        /// <returns></returns>
        internal Point GetLabelPositionToSave()
        {
            // The current label coordinates are copied back into the model's LabelPosition before
            // encoding, so the model keeps the plain values.
            this.Model.LabelPosition = new Point(this.GetLabelPosition().X, this.GetLabelPosition().Y);

            var tempX = this.GetLabelPosition().X;
            var tempY = this.GetLabelPosition().Y;

            // CTE-713 - Large boundary boxes move after app load
            // Generate the negativer number in to a custom positive value to send through backend
            if (tempX < 0)
            {
                // A negative coordinate is encoded as its magnitude plus FORCE_MINUS_NUMBER, so
                // -150 becomes 20150, which GetLabelPositionToLoad turns back into -150.
                // Non-negative values are returned unchanged.
                tempX = -tempX + FORCE_MINUS_NUMBER;
            }
            if (tempY < 0)
            {
                tempY = -tempY + FORCE_MINUS_NUMBER;
            }
            return new Point(tempX, tempY);
        }


        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
                throw new System.ArgumentNullException("e");

            // Only Opacity and Color are acted on. The base handler runs after this switch for
            // every property name.
            switch (e.PropertyName)
            {
                case "Opacity":
                    // Dispatcher.Invoke blocks the raising thread until the UI thread has applied
                    // the value. With no Application, the change is dropped.
                    if (Application.Current != null)
                        Application.Current.Dispatcher.Invoke(() => {
                            Opacity = (double)((CComponentBox)this.Model.RefNode).Opacity;
                        });
                    break;
                case "Color":
                    if (Application.Current != null)
                        Application.Current.Dispatcher.Invoke(() => {
                            // The border and label brushes are derived from the new background
                            // through BackgroundColor, so the background must be assigned first.
                            this.Model.BackgroundColor = BrushHelper.ConvertToBrushFromHex(((CComponentBox)this.Model.RefNode).Color);
                            this.Model.BorderColor = BrushHelper.ChangeBrushBrightness(this.BackgroundColor, -0.3f);
                            this.Model.LabelBackgroundColor = BrushHelper.ChangeBrushBrightness(this.BackgroundColor, 0.6f);
                        });
                    break;
                case "Name":
                    break;
                case "LabelPosition":
                    break;
                default:
                    break;
            }

            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }
    
        /// <summary>
        /// Simply resets a default
        /// </summary>
        internal void ResetCoordinateData()
        {
            this.InitDefaultData();
        }

        internal void RefreshVisual()
        {

            // Only the size properties are raised. Position, colour and label bindings are not
            // refreshed by this call.
            this.RaisePropertyChanged("BoxHeight");

            this.RaisePropertyChanged("BoxWidth");
        }

        #endregion

        #region INodeVM Implementation
        public override string EditingName
        {
            get
            {
                return base.EditingName;
            }
            set
            {
                base.EditingName = value;

                // The error code is always reset to NoError, so Error is always null and no name
                // is rejected here.
                this.EditingNameErrorCode = EErrorCode.NoError;
                Error = (EditingNameErrorCode == EErrorCode.NoError) ? null : EditingNameErrorCode.ToString();
                RaisePropertyChanged("EditingName");
            }
        }

        public override bool IsOrphan
        {
            get
            {
                return false;
            }
        }

        public override System.Windows.FrameworkElement CreateThumbnail()
        {
            // Returns the existing thumbnail without building one, since boxes report no thumbnail
            // support.
            return this.Thumbnail;
        }
        public override void CreateVisual()
        {

            // View is checked again inside the lock so that two threads cannot both create a
            // control. DataContext is assigned only on the path that found View null.
            if (this.View == null)
            {
                lock (_Lock)
                {
                    if (this.View == null)
                    {
                        View = new FVBoundaryBoxUC();
                    }
                    // Make sure that DataContext is set. Work may be done by a non-UI thread, so it is done inside the lock
                    View.DataContext = this;
                }
            }
        } 
        #endregion

        #region To Set Boundary Box Visual when data come from backend
        public void SetBoxVisual(string backgroundHexCode, double opacity)
        {
            this.Opacity = opacity;
            // Opacity is stored even without an Application. Background is set before the border
            // and label brushes that are derived from it.
            if (Application.Current != null)
            {
                this.Model.BackgroundColor = BrushHelper.ConvertToBrushFromHex(backgroundHexCode);
                this.Model.BorderColor = BrushHelper.ChangeBrushBrightness(this.BackgroundColor, -0.3f);
                this.Model.LabelBackgroundColor = BrushHelper.ChangeBrushBrightness(this.BackgroundColor, 0.6f);
            }

        }
        #endregion


        #region Connectors

        public override Point GetConnector()
        {
            // Boxes have no connectors, so every connector query returns the origin and updating
            // does nothing.
            return new Point();
        }
        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            return new Point();
        }
        public override void UpdateConnectorPoint()
        {
        }

        #region Events Registering

        /// <summary>
        /// Nothing is subscribed here, although the constructor and Dispose still call these
        /// methods.
        /// </summary>
        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        #endregion

        #endregion
        #endregion
    }
}
