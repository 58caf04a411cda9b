/*
 * Presents a camera node on the canvas, reading its name and location IDs straight from the camera
 * model and placing the node at the camera's first stored dimension when it is built. It also
 * tracks which gating group the camera belongs to. The gating group stack location ID is matched
 * against the configuration's gating groups and turned into a one-based AssignedGatingGroupIndex,
 * or -1 when nothing matches. This index is worked out again whenever the referenced node reports
 * a change to that ID. The view is created lazily on first request, and cameras expose no
 * connector points.
 */
using CommonUI.Converters;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class FVLazyCameraVM : FVNodeBaseVM, IFVLocationIDAble
    {
        #region Field

        /// <summary>
        /// Guards the one-time creation of the FVCamera view in CreateVisual.
        /// </summary>
        private object _Lock = new object();

        /// <summary>
        /// Stores the current assigned/unassigned state of the node. 
        /// </summary>
        private int _assignedGatingGroupIndex = -1;

        #endregion Field

        #region Constructor

        public FVLazyCameraVM(FVCameraModel model) : base(model)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            RegisterEvent();

            // The position is set before the gating group index is resolved.
            // UpdateGatingGroupAssignmentVisual goes through Application.Current.Dispatcher, so
            // building this view model needs a running WPF application.
            SyncLocationWithRefNode();

            UpdateGatingGroupAssignmentVisual();
        }
      
        #endregion Constructor

        #region Method

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            DisposeVisual();

            UnregisterEvent();
        }

        protected override void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.Model_PropertyChanged(sender, e);
        }

        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only a change to the stack location ID requires the index to be resolved again;
                // every property, this one included, is still passed to the base handler
                // afterwards.
                case "GatingGroupStackLocationID":
                    UpdateGatingGroupAssignmentVisual();
                    break;              
            }

            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }

        #endregion Method

        #region Properties

        public new FVCameraModel Model => (FVCameraModel)base.Model;
        public CLocationID LocationID => Model.LocationID;
        public override string Name => Model.Name;        
        public CLocationID RoomLocationID => Model.RoomLocationID;
        public CLocationID DeviceLocationID => Model.DeviceLocationID;
        public CLocationID GatingGroupStackLocationID => Model.GatingGroupStackLocationID;
        public override bool IsOrphan => false;

        /// <summary>
        /// Specifies the assigned/unassigned of the current camera.
        /// </summary>
        public int AssignedGatingGroupIndex
        {
            get => _assignedGatingGroupIndex;
            set
            {
                _assignedGatingGroupIndex = value;

                RaisePropertyChanged(nameof(AssignedGatingGroupIndex));
            }
        }

        #endregion Properties

        #region Method
        /// <summary>
        /// Updates the gating group dashboard's visual based on current statistic.
        /// </summary>
        private void UpdateGatingGroupAssignmentVisual()
        {
            if (GatingGroupStackLocationID != null)
            {
                // Takes the first gating group whose stack location ID equals the camera's. A
                // group with ObjectIndex 0 shows as 1, and ObjectIndex 2 shows as 3.
                CGatingGroup assignedGatingGroup = Model.ConfigModel.Config.GatingGroups.FirstOrDefault
                                                   (
                                                       gg => gg.StackLocationID.Equals(GatingGroupStackLocationID)
                                                   );

                if (assignedGatingGroup != null)
                {
                    // Dispatcher.Invoke runs the setter synchronously on the UI thread, so the
                    // PropertyChanged it raises reaches bound views on that thread.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        AssignedGatingGroupIndex = (int)assignedGatingGroup.ObjectIndex + 1;
                    });
                }
                else
                {
                    // The camera has a stack location ID but no configured group carries it, so it
                    // is treated as unassigned.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        AssignedGatingGroupIndex = -1;
                    });
                }
            }
            else
            {
                // With no stack location ID the camera is unassigned, so the index becomes -1.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    AssignedGatingGroupIndex = -1;
                });
            }
        }

        internal void SyncLocationWithRefNode()
        {
            // Only the first FVDimensions entry is used; with an empty array the skeleton keeps
            // its current position.
            if (Model.Camera.FVDimensions.Length > 0)
            {
                Point point = new Point(decimal.ToDouble(Model.Camera.FVDimensions[0].X), decimal.ToDouble(Model.Camera.FVDimensions[0].Y));
                Model.Skeleton.MoveBodyBound(point);
            }
        }

        public override FrameworkElement CreateThumbnail()
        {
            // The Border is built once and cached, so later calls return it unchanged even if
            // Bound or ImageType has changed since.
            if (Thumbnail == null)
            {
                AllocateResourceTypeToBrushConverter converter = new AllocateResourceTypeToBrushConverter();

                Thumbnail = new Border()
                {
                    Width = Bound.Width,
                    Height = Bound.Height,
                    Background = (Brush) converter.Convert(ImageType, null, null, System.Globalization.CultureInfo.CurrentCulture)
                };
            }

            return Thumbnail;
        }

        public override void CreateVisual()
        {
            if (View == null)
            {
                // Double-checked locking: the second null test inside the lock makes sure
                // concurrent callers create only one FVCamera. DataContext is assigned only by the
                // call that found View null.
                lock (_Lock)
                {
                    if (View == null)
                    {
                        View = new FVCamera();
                    }

                    View.DataContext = this;
                }
            }
        }

        public override Point GetConnector()
        {
            // Method is intentionally left empty.
            return default(Point);
        }

        /// <summary>
        /// Like the parameterless overload, this returns (0,0) for every connector side.
        /// </summary>
        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            // Method is intentionally left empty.
            return default(Point);
        }

        public override void UpdateConnectorPoint()
        {
            // Method is intentionally left empty.
        }

        protected override void RegisterEvent()
        {
            // Method is intentionally left empty.
        }

        protected override void UnregisterEvent()
        {
            // Method is intentionally left empty.
        }
        #endregion Method
    }
}
