/*
 * Wraps one BeamPrintModel so the placement canvas and the beam editors can bind to it: the
 * constructor builds the model from the caller's arguments and subscribes to its PropertyChanged.
 * Each model change is raised again here under its own name, and X and Y changes also raise the
 * matching pixel property. Reads and writes go through unchanged to the model, which owns all beam
 * state, so any validation, unit conversion or redraw happens there. The view model adds only a
 * few fixed values, the byte form of Mute, a drawing request and a static feet-to-meters helper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DmsProtocol_V1;
using CommonUI.Controls;
using CommonUI.Properties;
using System.Windows;

//-----------------------------------------------
# region Classes

namespace CommonUI.ViewModels
{
    /// <summary>
    /// One beam drawn on the placement canvas. Nearly every property passes straight through to
    /// BeamPrintModel, which holds the state.
    /// </summary>
    public class BeamPrintVM : ViewModelSupport.ViewModelBase, IDraggableDataContext, Interfaces.IBeamVM
    {
        #region Private Properties
        private int _Rotation;
        #endregion
        #region Constructors
        /// <summary>
        /// All arguments go to the model unchanged, including the azimuth and elevation angles in
        /// degrees.
        /// </summary>
        public BeamPrintVM(DmsProtocol_V1.IBMA360Config bma360Microphone, CBFZone zone, int beamNumber, double x, double y, double talkerHeight, Enumerations.EBeamWidth beamWidth, bool enabled, bool mute, bool isStandard, double RootAZ_deg_V, double EL_deg_V, bool showContourLines)
        {
            Model = new Models.BeamPrintModel(bma360Microphone, zone, beamNumber, x, y, talkerHeight, beamWidth, enabled, mute, isStandard, RootAZ_deg_V, EL_deg_V, showContourLines);
            // This subscription is the only route by which model changes reach bindings, because
            // none of the setters below raise PropertyChanged themselves.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #endregion
        #region Dispose

        /// <summary>
        /// Releases nothing of its own; the model and its PropertyChanged subscription are left as
        /// they are.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Re-raises every model change by name. A change to X or Y also raises XPixels or YPixels,
        /// so the canvas position refreshes whenever a coordinate changes.
        /// </summary>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
            // XPixels is raised after X, so a listener handling X reads the new coordinate before
            // the pixel position is announced.
            if (e.PropertyName == "X")
                base.RaisePropertyChanged("XPixels");

            if (e.PropertyName == "Y")
                base.RaisePropertyChanged("YPixels");
        }
        #endregion
        #region Properties

        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        public Models.BeamPrintModel Model { get; private set; }
        public bool WaitRefresh
        {
            get { return Model.WaitRefresh; }
            set { Model.WaitRefresh = value; }
        }
        /// <summary>
        /// Reads and writes Model.Rotation; the _Rotation field takes no part in this property.
        /// </summary>
        public int Rotation
        {
            get { return Model.Rotation; }
            set { Model.Rotation = value; }
        }
        public bool IsDisplayAsContourLines
        {
            get { return this.Model.IsDisplayAsContourLines; }
            set { this.Model.IsDisplayAsContourLines = value; }
        }

        public bool IsSelected
        {
            get { return Model.IsSelected; }
            set { Model.IsSelected = value; }
        }
        public bool IsActiveLive
        {
            get { return Model.IsActiveLive; }
            set { Model.IsActiveLive = value; }
        }
        public bool Enabled
        {
            get { return Model.Enabled; }
            set { Model.Enabled = value; }
        }

        /// <summary>
        /// The popup scale, margin and visibility properties are held in the model, so the popup's
        /// layout and whether it shows come from there.
        /// </summary>
        public double PopupXYScaleX
        {
            get { return Model.PopupXYScaleX; }
            set { Model.PopupXYScaleX = value; }
        }

        public double PopupXYScaleY
        {
            get { return Model.PopupXYScaleY; }
            set { Model.PopupXYScaleY = value; }
        }

        public System.Windows.Thickness PopupXYScaleMarginBelowCursor
        {
            get { return Model.PopupXYScaleMarginBelowCursor; }
            set { Model.PopupXYScaleMarginBelowCursor = value; }
        }

        public bool ShowPopupXY
        {
            get { return Model.ShowPopupXY; }
            set { Model.ShowPopupXY = value; }
        }

        /// <summary>
        /// Read-only, so its binding refreshes only when the model raises PopupText.
        /// </summary>
        public string PopupText
        {
            get { return Model.PopupText; }
        }

        public int UIIndex
        {
            get { return Model.UIIndex; }
        }

        public int BeamNumber
        {
            get { return Model.BeamNumber; }
            set { Model.BeamNumber = value; }
        }

        public string BeamNumberText
        {
            get { return Model.BeamNumberText; }
        }

        public Brush BeamNumberColor
        {
            get { return Model.BeamNumberColor; }
        }

        /// <summary>
        /// The five layer stroke and fill brushes, the five opacities and the stroke thickness are
        /// read-only; each reaches the view only through the model's change event.
        /// </summary>
        public System.Windows.Media.Brush BeamColorLayer1Fill
        {
            get { return Model.BeamColorLayer1Fill; }
        }

        public System.Windows.Media.Brush BeamColorLayer1
        {
            get { return Model.BeamColorLayer1; }
        }

        public System.Windows.Media.Brush BeamColorLayer2Fill
        {
            get { return Model.BeamColorLayer2Fill; }
        }

        public System.Windows.Media.Brush BeamColorLayer2
        {
            get { return Model.BeamColorLayer2; }
        }

        public System.Windows.Media.Brush BeamColorLayer3Fill
        {
            get { return Model.BeamColorLayer3Fill; }
        }

        public System.Windows.Media.Brush BeamColorLayer3
        {
            get { return Model.BeamColorLayer3; }
        }

        public System.Windows.Media.Brush BeamColorLayer4Fill
        {
            get { return Model.BeamColorLayer4Fill; }
        }

        public System.Windows.Media.Brush BeamColorLayer4
        {
            get { return Model.BeamColorLayer4; }
        }

        public System.Windows.Media.Brush BeamColorLayer5Fill
        {
            get { return Model.BeamColorLayer5Fill; }
        }

        public System.Windows.Media.Brush BeamColorLayer5
        {
            get { return Model.BeamColorLayer5; }
        }

        public double BeamColorLayer1Opacity
        {
            get { return Model.BeamColorLayer1Opacity; }
        }

        public double BeamColorLayer2Opacity
        {
            get { return Model.BeamColorLayer2Opacity; }
        }

        public double BeamColorLayer3Opacity
        {
            get { return Model.BeamColorLayer3Opacity; }
        }

        public double BeamColorLayer4Opacity
        {
            get { return Model.BeamColorLayer4Opacity; }
        }

        public double BeamColorLayer5Opacity
        {
            get { return Model.BeamColorLayer5Opacity; }
        }

        public double BeamColorLayerStrokeThickness
        {
            get { return Model.BeamColorLayerStrokeThickness; }
        }

        /// <summary>
        /// Assigning a collection replaces the model's points for that layer; whether the outline
        /// redraws depends on the model raising the same name.
        /// </summary>
        public System.Windows.Media.PointCollection Layer1Points
        {
            get { return Model.Layer1Points; }
            set { Model.Layer1Points = value; }
        }
        public System.Windows.Media.PointCollection Layer2Points
        {
            get { return Model.Layer2Points; }
            set { Model.Layer2Points = value; }
        }
        public System.Windows.Media.PointCollection Layer3Points
        {
            get { return Model.Layer3Points; }
            set { Model.Layer3Points = value; }
        }
        public System.Windows.Media.PointCollection Layer4Points
        {
            get { return Model.Layer4Points; }
            set { Model.Layer4Points = value; }
        }
        public System.Windows.Media.PointCollection Layer5Points
        {
            get { return Model.Layer5Points; }
            set { Model.Layer5Points = value; }
        }

        public double HeightFloorToBF
        {
            get
            {
                return Model.HeightFloorToBF;
            }
            set
            {
                Model.HeightFloorToBF = value;
            }
        }
        /// <summary>
        /// TalkerHeight and TalkerHeightMeasurementUnit are separate model properties, and any link
        /// between them is kept by the model.
        /// </summary>
        public double TalkerHeight
        {
            get
            {
                return Model.TalkerHeight;
            }
            set
            {
                Model.TalkerHeight = value;
            }
        }

        public double TalkerHeightMeasurementUnit
        {
            get
            {
                return Model.TalkerHeightMeasurementUnit;
            }
            set
            {
                Model.TalkerHeightMeasurementUnit = value;
            }
        }

        /// <summary>
        /// Unlike XYMin and XYMax, these limits and the step come from the model, so they can vary
        /// per beam.
        /// </summary>
        public double TalkerHeightMin
        {
            get
            {
                return Model.TalkerHeightMin;
            }
        }

        public double TalkerHeightMax
        {
            get
            {
                return Model.TalkerHeightMax;
            }
        }

        public double TalkerHeightIncrement
        {
            get
            {
                return Model.TalkerHeightIncrement;
            }
        }

        /// <summary>
        /// Typed as EMeasurementUnits, while BeamControlsVM exposes the shared config's
        /// MeasurementUnits as a byte.
        /// </summary>
        public Enumerations.EMeasurementUnits MeasurementUnits
        {
            get
            {
                return Model.MeasurementUnits;
            }
            set
            {
                Model.MeasurementUnits = value;
            }
        }

        /// <summary>
        /// The change handler adds only XPixels and YPixels for coordinate changes, so this point
        /// refreshes only if the model raises XYPixelPoint itself.
        /// </summary>
        public System.Windows.Point XYPixelPoint
        {
            get
            {
                return Model.XYPixelPoint;
            }
        }

        public double XPixels
        {
            get
            {
                return Model.XPixels;
            }
        }

        public double YPixels
        {
            get
            {
                return Model.YPixels;
            }
        }

        /// <summary>
        /// Writes go to the model; if it then raises X, the handler also raises XPixels and the
        /// canvas position is re-read.
        /// </summary>
        public double X
        {
            get
            {
                return Model.X;
            }
            set
            {
                Model.X = value;
            }
        }

        /// <summary>
        /// Stored apart from X, so keeping the two in step is left to the model.
        /// </summary>
        public double XMeasurementUnit
        {
            get
            {
                return Model.XMeasurementUnit;
            }
            set
            {
                Model.XMeasurementUnit = value;
            }
        }

        public double Y
        {
            get
            {
                return Model.Y;
            }
            set
            {
                Model.Y = value;
            }
        }

        public double YMeasurementUnit
        {
            get
            {
                return Model.YMeasurementUnit;
            }
            set
            {
                Model.YMeasurementUnit = value;
            }
        }

        /// <summary>
        /// Beam width can be read or set as the enum here or as a string through SelectedBeamWidth,
        /// chosen from BeamWidthList; how these match is held by the model.
        /// </summary>
        public Enumerations.EBeamWidth BeamWidth
        {
            get
            {
                return Model.BeamWidth;
            }
            set
            {
                Model.BeamWidth = value;
            }
        }

        public List<string> BeamWidthList
        {
            get { return Model.BeamWidthList; }
        }

        public string SelectedBeamWidth
        {
            get
            {
                return Model.SelectedBeamWidth;
            }
            set
            {
                Model.SelectedBeamWidth = value;
            }
        }

        /// <summary>
        /// Exposed as a byte: muted reads as 1, unmuted as 0. On set only exactly 1 mutes; any
        /// other value, such as 2 or 255, unmutes.
        /// </summary>
        public byte Mute
        {
            get
            {
                // A bool model value becomes 1 or 0 so that it fits the byte type of Mute.
                return (byte)(Model.Mute ? 1 : 0);
            }
            set
            {
                // Only exact equality with 1 mutes, so a binding that passes any other number
                // leaves the beam unmuted.
                Model.Mute = (value == 1);
            }
        }

        /// <summary>
        /// Always false, since a single beam has only one mute state.
        /// </summary>
        public bool IsMuteIndeterminate
        {
            get
            {
                // A multi-beam view can report a mixed state, but one beam cannot, so this
                // property needs no model value.
                return false;
            }
        }

        public bool IsDragging
        {
            get { return this.Model.IsDragging; }
            set { this.Model.IsDragging = value; }
        }

        /// <summary>
        /// Fixed X/Y editing range of -75 to 75 in steps of 0.01, which is 15,001 values. These
        /// bounds do not change with MeasurementUnits.
        /// </summary>
        public double XYMin
        {
            get
            {
                // With XYIncrement 0.01, a spinner stepping up from -75 reaches 75 after 15,000
                // steps.
                return -75.00;
            }
        }

        public double XYMax
        {
            get
            {
                return 75.00;
            }
        }

        public double XYIncrement
        {
            get
            {
                return 0.01;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// forceCalculateXY defaults to false and is passed to the model as given.
        /// </summary>
        public void RequestDrawItem(bool forceCalculateXY = false)
        {
            // Calling with true forces the model to recalculate X and Y as part of the request;
            // with false that choice is left to the model.
            Model.RequestDrawItem(forceCalculateXY);
        }

        /// <summary>
        /// Divides by 3.2808 feet per meter and rounds to 2 decimals with Math.Round's default
        /// midpoint-to-even. For example, 10 ft → 3.048 → 3.05 and 7 ft → 2.13, so a round trip
        /// back to feet loses precision.
        /// </summary>
        public static double ConvertFeetToMeters(double feet)
        {
            // BeamControlsVM.InternalHeight calls this on every metric read, so its displayed
            // height is rounded to hundredths while the stored value keeps full precision. A value
            // of 0 returns 0, and negative input gives a negative result.
            return Math.Round(feet / 3.2808, 2);
        }

        /// <summary>
        /// Raises both mute-related names together, so views bound to either one re-read after a
        /// mute change.
        /// </summary>
        public void RaiseMutePropertyChanges()
        {
            // Mute is raised before IsMuteIndeterminate, so a control bound to both sees the new
            // value before the indeterminate flag is re-read.
            RaisePropertyChanged("Mute");
            RaisePropertyChanged("IsMuteIndeterminate");
        }
        #endregion
    }
}
#endregion // Classes
