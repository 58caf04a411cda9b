/*
 * Keeps the view model for one numbered custom beam: it mirrors the zone's and the microphone's
 * properties for binding, sends set-value and coordinate commands when they change, and draws the
 * beam's footprint as layered polygons. Setters, zone events and WaitRefresh call RequestDrawItem,
 * which stores a Refresh closure in a two-slot queue and starts a 1 ms dispatcher timer whose tick
 * runs the pending slots. Refresh turns X/Y and the two heights into azimuth and elevation. It
 * evaluates a gain value on the 351×351 grid that InitFormulaResources builds once, and picks
 * three gain levels. GenerateContour traces those levels, and their convex hulls are published as
 * layer point collections on the UI thread. _syncObject guards the queue and timer, while
 * _refreshLock and the _refreshing flag keep grid computations from overlapping.
 */
using MacroCommand.CommandComponents;
using Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Threading;
using DmsProtocol_V1;
using Common.Helpers;
using System.Runtime.CompilerServices;
using CommonUI.Helpers;
using CommonUI.Properties;
using Common.Collections;
using System.ComponentModel;
using System.Windows;
using Point = System.Windows.Point;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using MIConvexHull;
using Path = System.Windows.Shapes.Path;

namespace CommonUI.Models
{
    /// <summary>
    /// Created once per beam together with the zone that holds its X, Y, width, mute and talker
    /// height; the beam's enable bit lives on the microphone object instead.
    /// </summary>
    public class BeamPrintModel : ExtendedChannelModel
    {
        #region Custom Beam Map Control

        #region Fields
        /// <summary>
        /// Holds at most one pending action per kind: key true for a forced X/Y recalculation, key
        /// false for a normal redraw. A newer request replaces an older one of the same kind, so a
        /// burst of changes collapses into one Refresh per kind per tick. Both keys are seeded so
        /// the tick can read either slot from the start.
        /// </summary>
        private readonly ConcurrentHybridDictionary<bool, Action> actionQueue = new ConcurrentHybridDictionary<bool, Action>() { { true, null }, { false, null } };
        /// <summary>
        /// Multiplies world coordinates into pixels for XPixels, YPixels and contour points; for
        /// example X = 2.5 gives 25 pixels.
        /// </summary>
        private double scaler = 10;
        /// <summary>
        /// Given a 1 ms interval in the constructor; its Tick stops it first, so it fires once for
        /// each batch of RequestDrawItem calls.
        /// </summary>
        private DispatcherTimer _drawBeamPrintTimer = new DispatcherTimer();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Talker height must stay at least this far below HeightFloorToBF; the TalkerHeight setter
        /// rejects values closer than this.
        /// </summary>
        private readonly int BFHEIGHT_TALKERHEIGHT_LIMITATION = 2;

        /// <summary>
        /// Half-width of the sampled grid, exposed as GridSize: the grid spans -100 to 100 on both
        /// axes.
        /// </summary>
        private double _resolution = 100;
        /// <summary>
        /// Local coordinates that follow a drag; X and Y return them only while IsDragging,
        /// otherwise they return the zone's values.
        /// </summary>
        private double X_Internal;
        private double Y_Internal;

        //Set number of segments
        private double Nx = 350;
        /// <summary>
        /// With 350 segments each axis has 351 sample points spaced 200 / 350 ≈ 0.5714 apart.
        /// </summary>
        private double Ny = 350;

        /// <summary>
        /// Grid bounds, set from GridSize in InitFormulaResources.
        /// </summary>
        private double xlow;
        private double xhigh;
        private double ylow;
        private double yhigh;
        /// <summary>
        /// Sample coordinates along each axis, built in InitFormulaResources and passed to
        /// GenerateContour as the contour x and y positions.
        /// </summary>
        private double[] xi;
        private double[] yj;
        /// <summary>
        /// A 3 × 351 matrix whose rows are x samples, y samples and zeros; Refresh returns at once
        /// while it is null.
        /// </summary>
        private double[,] rho_ij;

        /// <summary>
        /// Stays false until the first Refresh finishes. Until then, setters send commands only
        /// when IsStandardPattern is set, and Rotation and HeightFloorToBF queue no forced redraw.
        /// </summary>
        private volatile bool _isInitialized;
        /// <summary>
        /// Set for the length of Refresh's body; a Refresh that starts while it is set returns
        /// without drawing.
        /// </summary>
        private volatile bool _refreshing;
        /// <summary>
        /// True only while the constructor runs, so SetValue and SetMicValue send nothing while
        /// initial values are assigned.
        /// </summary>
        private volatile bool _constructing;

        //Color Layer Beam
        private const double LAYER1_OPACITY = 0.6;
        /// <summary>
        /// Starting values for the BeamColorLayerNOpacity properties.
        /// </summary>
        private const double LAYER2_OPACITY = 0.35;
        private const double LAYER3_OPACITY = 0.35;
        private const double LAYER4_OPACITY = 0.35;
        private const double LAYER5_OPACITY = 0.75;
        #endregion

        /// <summary>
        /// Order matters here. X, Y, TalkerHeight and BeamWidth are assigned before
        /// IsStandardPattern, so their setters, which send only when _isInitialized or
        /// IsStandardPattern, send nothing. The local coordinates are seeded directly because the X
        /// and Y setters drop values outside ±35. InitFormulaResources must run before the first
        /// RequestDrawItem, since Refresh needs rho_ij. Drawing happens later, on the timer tick.
        /// </summary>
        public BeamPrintModel(IBMA360Config bma360Microphone, CBFZone zone, int beamNumber, double x, double y, double talkerHeight, Enumerations.EBeamWidth beamWidth, bool enabled, bool mute, bool isStandard, double RootAZ_deg_V, double EL_deg_V, bool showContourLines)
        {
            _constructing = true;

            BMA360Microphone = bma360Microphone;
            BMA360Microphone.PropertyChanged += BMA360Microphone_PropertyChanged;

            Zone = zone;
            Zone.PropertyChanged += Zone_PropertyChanged;

            BeamNumber = beamNumber;
            X = x;
            Y = y;
            X_Internal = x;
            Y_Internal = y;
            // With the default HeightFloorToBF of 10, a talker height above 8 shows the limit
            // message box here.
            TalkerHeight = talkerHeight;
            BeamWidth = beamWidth;
            Enabled = enabled;
            Mute = mute;
            // The first Refresh treats a standard pattern as angle-driven: it derives X/Y from the
            // angles below and then clears this flag.
            IsStandardPattern = isStandard;
            // Used as given when IsStandardPattern is set or a forced redraw runs; otherwise
            // Refresh recomputes both angles from X and Y.
            RootAzimuthAnglesDeg = RootAZ_deg_V;
            ElevationAnglesDeg = EL_deg_V;
            IsDisplayAsContourLines = showContourLines;

            // Must run before RequestDrawItem so rho_ij, xi and yj exist when the first Refresh
            // runs.
            InitFormulaResources();

            _drawBeamPrintTimer.Interval = new TimeSpan(0, 0, 0, 0, 1);
            _drawBeamPrintTimer.Tick += DrawBeamPrintTimer_Tick;

            // Queues the first normal redraw; it runs on the timer tick once the constructor has
            // returned.
            RequestDrawItem();

            _constructing = false;
        }
    
        

        /// <summary>
        /// Unhooks both handlers so the zone and the microphone no longer call into this model
        /// after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            BMA360Microphone.PropertyChanged -= BMA360Microphone_PropertyChanged;
            Zone.PropertyChanged -= Zone_PropertyChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps zone property names onto this model's dependent property names. Changes that move
        /// or resize the footprint (BeamWidth, TalkerHeight, X, Y) also queue a normal redraw. The
        /// lock is re-entered inside RequestDrawItem, which Monitor allows on the same thread.
        /// Names not listed are forwarded unchanged.
        /// </summary>
        private void Zone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            lock (_syncObject)
            {
                switch (e.PropertyName)
                {
                    case "BeamWidth":
                        RaisePropertyChanged("BeamWidth");
                        RaisePropertyChanged("SelectedBeamWidth");
                        RaisePropertyChanged("PopupText");
                        RequestDrawItem();
                        break;
                    case "Mute":
                        RaisePropertyChanged("Mute");
                        break;
                    case "TalkerHeight":
                        RaisePropertyChanged("TalkerHeight");
                        RaisePropertyChanged("TalkerHeightMeasurementUnit");
                        RequestDrawItem();
                        break;
                    case "IsActiveLive":
                        RaisePropertyChanged("IsActiveLive");
                        break;
                    case "X":
                        RaisePropertyChanged("X");
                        RaisePropertyChanged("XMeasurementUnit");
                        RaisePropertyChanged("XPixels");
                        RaisePropertyChanged("XYPixelPoint");
                        RaisePropertyChanged("PopupText");
                        RequestDrawItem();
                        break;
                    case "Y":
                        RaisePropertyChanged("Y");
                        RaisePropertyChanged("YMeasurementUnit");
                        RaisePropertyChanged("YPixels");
                        RaisePropertyChanged("XYPixelPoint");
                        RaisePropertyChanged("PopupText");
                        RequestDrawItem();
                        break;
                    default:
                        RaisePropertyChanged(e.PropertyName);
                        break;
                }
            }
        }

        /// <summary>
        /// Only the enable bitmask matters here, because it drives every layer color and UIIndex.
        /// </summary>
        private void BMA360Microphone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "EnabledCustomBeams")
            {
                RaiseColorChanged();
                RaisePropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// The as cast leaves SelectedChannel null when the channel is not a CBMA360Microphone.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            SelectedChannel = selectedChannel as CBMA360Microphone;
        }

        /// <summary>
        /// Stops the timer before running so it does not fire again, then runs the forced slot
        /// before the normal slot and clears each one. The actions run while _syncObject is held,
        /// so RequestDrawItem calls from other threads wait until the Refresh work finishes.
        /// </summary>
        private void DrawBeamPrintTimer_Tick(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                if (_drawBeamPrintTimer != null)
                {
                    _drawBeamPrintTimer.Stop();
                    actionQueue[true]?.Invoke();
                    actionQueue[true] = null;
                    actionQueue[false]?.Invoke();
                    actionQueue[false] = null;
                }
            }
        }
        #endregion

        #region BindingProperty ViewModelClass
        public IBMA360Config BMA360Microphone { get; private set; }

        public CBFZone Zone { get; set; }

        /// <summary>
        /// While true, Refresh returns without drawing; setting it back to false queues one normal
        /// redraw to catch up on changes made in the meantime.
        /// </summary>
        private volatile bool _WaitRefresh = false;
        public bool WaitRefresh
        {
            get
            {
                return this._WaitRefresh;
            }
            set
            {
                this._WaitRefresh = value;
                if (!value)
                {
                    RequestDrawItem();
                }
            }
        }

        private bool _IsStandardPattern = false;
        /// <summary>
        /// When true, Refresh derives X/Y from the stored angles and sends them, and setters may
        /// send commands before the first Refresh. The first Refresh sets it back to false.
        /// </summary>
        public bool IsStandardPattern
        {
            get
            {
                return this._IsStandardPattern;
            }
            set
            {
                this._IsStandardPattern = value;
                RaisePropertyChanged("IsStandardPattern");
            }
        }

        private int _Rotation = 0;
        /// <summary>
        /// Degrees added to the computed root azimuth and subtracted again for the runtime azimuth.
        /// After initialization a change queues a forced redraw, which keeps the root angle and
        /// recomputes X/Y, so the beam turns with the rotation: root 90 with rotation 30 draws at
        /// 60°.
        /// </summary>
        public int Rotation
        {
            get
            {
                return this._Rotation;
            }
            set
            {
                if (_Rotation != value)
                {
                    this._Rotation = value;
                    if (_isInitialized)
                    {
                        RequestDrawItem(true);
                    }
                    RaisePropertyChanged("Rotation");
                    RaisePropertyChanged("X");
                    RaisePropertyChanged("Y");
                }

            }
        }

        private bool _IsDisplayAsContourLines = false;
        /// <summary>
        /// Changing it swaps the Fill brushes between null and the layer colors, so every color
        /// property is re-raised.
        /// </summary>
        public bool IsDisplayAsContourLines
        {
            get
            {
                return this._IsDisplayAsContourLines;

            }
            set
            {
                this._IsDisplayAsContourLines = value;
                RaisePropertyChanged("IsDisplayAsContourLines");
                RaiseColorChanged();
            }
        }

        private bool _IsSelected = false;
        public bool IsSelected
        {
            get
            {
                return this._IsSelected;

            }
            set
            {
                this._IsSelected = value;
                RaisePropertyChanged("IsSelected");

            }
        }

        /// <summary>
        /// Reads from the zone but writes only by command, so the new value shows once the zone
        /// raises its own change.
        /// </summary>
        public bool IsActiveLive
        {
            get
            {
                return Zone.IsActiveLive;
            }

            set
            {
                SetValue(CBFZone.IsActiveLivePropertyID, value);
            }
        }

        /// <summary>
        /// Backed by bit BeamNumber - 1 of the microphone's EnabledCustomBeams mask, so beam 1 is
        /// bit 0.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return IsBeamEnabled();
            }

            set
            {
                SetBeamEnabled(value);
            }
        }

        private bool IsBeamEnabled()
        {
            // For example, mask 5 (binary 101) shifted right by 2 for beam 3 leaves 1 in the low
            // bit, so beam 3 is enabled; beam 2 reads 0.
            return ((Convert.ToUInt32(BMA360Microphone.EnabledCustomBeams) >> (BeamNumber - 1)) & 1) == 1;
        }

        /// <summary>
        /// Sets or clears only this beam's bit and keeps the others: enabling beam 2 on mask 5
        /// gives 7, and disabling beam 1 on 7 gives 6. The new mask goes to the microphone, not to
        /// the zone.
        /// </summary>
        private void SetBeamEnabled(bool enabled)
        {
            uint enabledCustomBeams;
            if (enabled)
            {
                enabledCustomBeams = Convert.ToUInt32(enabled) << (BeamNumber - 1) | BMA360Microphone.EnabledCustomBeams;
            }
            else
            {
                enabledCustomBeams = BMA360Microphone.EnabledCustomBeams & ~(Convert.ToUInt32(true) << (BeamNumber - 1));
            }
            SetMicValue(CBMA360Microphone.EnabledCustomBeamsPropertyID, enabledCustomBeams);
        }

        /// <summary>
        /// The popup position values are plain stores that raise change notifications; nothing in
        /// this class computes them.
        /// </summary>
        public double PopupXYScaleX
        {
            get
            {
                return this._PopupXYScaleX;
            }
            set
            {
                this._PopupXYScaleX = value;
                RaisePropertyChanged("PopupXYScaleX");
            }
        }

        public double PopupXYScaleY
        {
            get
            {
                return this._PopupXYScaleY;
            }
            set
            {
                this._PopupXYScaleY = value;
                RaisePropertyChanged("PopupXYScaleY");
            }
        }

        public Thickness PopupXYScaleMarginBelowCursor
        {
            get
            {
                return this._PopupXYScaleMarginBelowCursor;
            }
            set
            {
                this._PopupXYScaleMarginBelowCursor = value;
                RaisePropertyChanged("PopupXYScaleMarginBelowCursor");
            }
        }

        private double _PopupXYScaleX;
        private double _PopupXYScaleY;
        private Thickness _PopupXYScaleMarginBelowCursor;

        private bool _ShowPopupXY;
        public bool ShowPopupXY
        {
            get
            {
                return this._ShowPopupXY;
            }
            set
            {
                this._ShowPopupXY = value;
                RaisePropertyChanged("ShowPopupXY");
            }
        }

        /// <summary>
        /// Shows coordinates in display units and the enum name of the width, for example "Beam 3:
        /// (1.5, -2) Medium".
        /// </summary>
        public string PopupText
        {
            get
            {
                return $"Beam {BeamNumber}: ({XMeasurementUnit}, {YMeasurementUnit}) {BeamWidth}";
            }
        }

        /// <summary>
        /// Returns 1 when the beam is enabled and -1 when disabled; RaiseColorChanged re-raises it
        /// whenever the enable bit changes.
        /// </summary>
        public int UIIndex
        {
            get
            {
                return Enabled ? 1 : -1;
            }
        }

        private int _BeamNumber;
        public int BeamNumber
        {
            get
            {
                return this._BeamNumber;
            }
            set
            {
                this._BeamNumber = value;
                RaisePropertyChanged("BeamNumber");
            }
        }

        public string BeamNumberText
        {
            get
            {
                return BeamNumber.ToString();
            }
        }

        public Brush BeamNumberColor
        {
            get
            {
                return Brushes.Black;
            }
        }

        /// <summary>
        /// The zone stores mute as byte 1 or 0.
        /// </summary>
        public bool Mute
        {
            get
            {
                return Zone.Mute == 1;
            }

            set
            {
                SetValue(CBFZone.MutePropertyID, value ? (byte)1 : (byte)0);
            }
        }

        /// <summary>
        /// Each Fill property returns null in contour-line mode and the layer color otherwise.
        /// </summary>
        public Brush BeamColorLayer1Fill
        {
            get
            {
                return IsDisplayAsContourLines ? null : BeamColorLayer1;
            }
        }

        /// <summary>
        /// Base color chosen by beam number; layers 2 to 5 lighten it, and every layer turns
        /// DimGray when the beam is disabled.
        /// </summary>
        public Brush BeamColorLayer1
        {
            get
            {
                return Enabled ? GetCorrespondingColorWithBeamNumber(BeamNumber) : Brushes.DimGray;
            }
        }

        public Brush BeamColorLayer2Fill
        {
            get
            {
                return IsDisplayAsContourLines ? null : BeamColorLayer2;
            }
        }
        public Brush BeamColorLayer2
        {
            get
            {
                // A factor of 0.15 moves each color channel 15% of the way toward 255.
                return Enabled ? ChangeBrushBrightness(BeamColorLayer1, 0.15f) : Brushes.DimGray;
            }
        }

        public Brush BeamColorLayer3Fill
        {
            get
            {
                return IsDisplayAsContourLines ? null : BeamColorLayer3;
            }
        }
        public Brush BeamColorLayer3
        {
            get
            {
                return Enabled ? ChangeBrushBrightness(BeamColorLayer1, 0.25f) : Brushes.DimGray;
            }
        }

        public Brush BeamColorLayer4Fill
        {
            get
            {
                return IsDisplayAsContourLines ? null : BeamColorLayer4;
            }
        }
        public Brush BeamColorLayer4
        {
            get
            {
                return Enabled ? ChangeBrushBrightness(BeamColorLayer1, 0.35f) : Brushes.DimGray;
            }
        }

        public Brush BeamColorLayer5Fill
        {
            get
            {
                return IsDisplayAsContourLines ? null : BeamColorLayer5;
            }
        }
        public Brush BeamColorLayer5
        {
            get
            {
                return Enabled ? ChangeBrushBrightness(BeamColorLayer1, 0.5f) : Brushes.DimGray;
            }
        }

        private double _BeamColorLayer1Opacity = LAYER1_OPACITY;
        public double BeamColorLayer1Opacity
        {
            get
            {
                return _BeamColorLayer1Opacity;
            }
            set
            {
                _BeamColorLayer1Opacity = value;
                RaisePropertyChanged("BeamColorLayer1Opacity");
            }
        }

        private double _BeamColorLayer2Opacity = LAYER2_OPACITY;
        public double BeamColorLayer2Opacity
        {
            get
            {
                return _BeamColorLayer2Opacity;
            }
            set
            {
                _BeamColorLayer2Opacity = value;
                RaisePropertyChanged("BeamColorLayer2Opacity");
            }
        }

        private double _BeamColorLayer3Opacity = LAYER3_OPACITY;
        public double BeamColorLayer3Opacity
        {
            get
            {
                return _BeamColorLayer3Opacity;
            }
            set
            {
                _BeamColorLayer3Opacity = value;
                RaisePropertyChanged("BeamColorLayer3Opacity");
            }
        }

        private double _BeamColorLayer4Opacity = LAYER4_OPACITY;
        public double BeamColorLayer4Opacity
        {
            get
            {
                return _BeamColorLayer4Opacity;
            }
            set
            {
                _BeamColorLayer4Opacity = value;
                RaisePropertyChanged("BeamColorLayer4Opacity");
            }
        }

        private double _BeamColorLayer5Opacity = LAYER5_OPACITY;
        public double BeamColorLayer5Opacity
        {
            get
            {
                return _BeamColorLayer5Opacity;
            }
            set
            {
                _BeamColorLayer5Opacity = value;
                RaisePropertyChanged("BeamColorLayer5Opacity");
            }
        }

        private double _BeamColorLayerStrokeThickness = 2;
        public double BeamColorLayerStrokeThickness
        {
            get
            {
                return _BeamColorLayerStrokeThickness;
            }
            set
            {
                _BeamColorLayerStrokeThickness = value;
                RaisePropertyChanged("BeamColorLayerStrokeThickness");
            }
        }

        /// <summary>
        /// Replaced as whole new collections by UpdateLayer on the UI thread, never changed in
        /// place.
        /// </summary>
        PointCollection _Layer1Points = new PointCollection();
        public PointCollection Layer1Points
        {
            get
            {
                return this._Layer1Points;
            }
            set
            {
                this._Layer1Points = value;
                RaisePropertyChanged("Layer1Points");
            }
        }

        PointCollection _Layer2Points = new PointCollection();
        public PointCollection Layer2Points
        {
            get
            {
                return this._Layer2Points;
            }
            set
            {
                this._Layer2Points = value;
                RaisePropertyChanged("Layer2Points");
            }
        }

        PointCollection _Layer3Points = new PointCollection();
        public PointCollection Layer3Points
        {
            get
            {
                return this._Layer3Points;
            }
            set
            {
                this._Layer3Points = value;
                RaisePropertyChanged("Layer3Points");
            }
        }

        PointCollection _Layer4Points = new PointCollection();
        public PointCollection Layer4Points
        {
            get
            {
                return this._Layer4Points;
            }
            set
            {
                this._Layer4Points = value;
                RaisePropertyChanged("Layer4Points");
            }
        }

        PointCollection _Layer5Points = new PointCollection();
        public PointCollection Layer5Points
        {
            get
            {
                return this._Layer5Points;
            }
            set
            {
                this._Layer5Points = value;
                RaisePropertyChanged("Layer5Points");
            }
        }

        /// <summary>
        /// Vertical reference height: Refresh uses HeightFloorToBF - TalkerHeight as the vertical
        /// distance, and TalkerHeight must stay 2 below it. After initialization a change queues a
        /// forced redraw, which keeps the angles and recomputes X/Y.
        /// </summary>
        private double _HeightFloorToBF = 10;
        public double HeightFloorToBF
        {
            get
            {
                return _HeightFloorToBF;
            }
            set
            {
                if (_HeightFloorToBF != value)
                {
                    _HeightFloorToBF = value;
                    if (_isInitialized)
                    {
                        RequestDrawItem(true);
                    }
                    RaisePropertyChanged("HeightFloorToBF");
                }
            }
        }

        /// <summary>
        /// Rejects a value within 2 of HeightFloorToBF by showing a message and sending nothing:
        /// with HeightFloorToBF 10, 8 is accepted and 8.5 is not. Before initialization, outside
        /// standard mode, the value is ignored. The getter reads the zone, so an accepted value
        /// appears only after the zone updates.
        /// </summary>
        public double TalkerHeight
        {
            get
            {
                return Zone.TalkerHeight;
            }

            set
            {
                if (value + BFHEIGHT_TALKERHEIGHT_LIMITATION > HeightFloorToBF)
                {
                    C1MessageBox.Show(Resources.TalkerHeightLimitMessage, Resources.Warning);
                    return;
                }
                if (_isInitialized || IsStandardPattern)
                {
                    SetValue(CBFZone.TalkerHeightPropertyID, value);
                }
            }
        }

        /// <summary>
        /// Unit 0 shows the stored value as it is. Any other unit shows it converted with
        /// ConvertFeetToMeters, and a value entered in that unit becomes whole feet: 1.5 becomes
        /// 4.92 and then rounds to 5.
        /// </summary>
        public double TalkerHeightMeasurementUnit
        {
            get
            {
                return MeasurementUnits == 0 ? TalkerHeight : ConvertFeetToMeters(TalkerHeight);
            }

            set
            {
                if (MeasurementUnits == 0)
                {
                    TalkerHeight = value;
                }
                else
                {
                    double _value = 0;
                    if (ConvertMeterToFeet(value) % 1 == 0)
                    {
                        _value = ConvertMeterToFeet(value);
                    }
                    else
                    {
                        _value = Math.Round(ConvertMeterToFeet(value), 0);
                    }
                    TalkerHeight = _value;
                }
            }
        }

        public double TalkerHeightMin
        {
            get
            {
                return CBFZone.TalkerHeightMin;
            }
        }

        public double TalkerHeightMax
        {
            get
            {
                return CBFZone.TalkerHeightMax;
            }
        }

        /// <summary>
        /// 0.3048 is one foot in meters, matching the whole-feet rounding in the setter.
        /// </summary>
        public double TalkerHeightIncrement
        {
            get
            {
                return MeasurementUnits == 0 ? CBFZone.TalkerHeightIncrement : 0.3048;
            }
        }

        private Enumerations.EMeasurementUnits _MeasurementUnits;
        /// <summary>
        /// Re-raises every property whose displayed value depends on the unit.
        /// </summary>
        public Enumerations.EMeasurementUnits MeasurementUnits
        {
            get
            {
                return _MeasurementUnits;

            }
            set
            {
                this._MeasurementUnits = value;
                RaisePropertyChanged("MeasurementUnits");
                RaisePropertyChanged("TalkerHeightMeasurementUnit");
                RaisePropertyChanged("XMeasurementUnit");
                RaisePropertyChanged("YMeasurementUnit");
            }
        }

        /// <summary>
        /// Pixel position of the beam center, built from XPixels and YPixels.
        /// </summary>
        public Point XYPixelPoint
        {
            get
            {
                return new Point(XPixels, YPixels);
            }
        }

        public double XPixels
        {
            get
            {
                return X * scaler;
            }
        }

        public double YPixels
        {
            get
            {
                return Y * scaler;
            }
        }

        /// <summary>
        /// While dragging, the getter returns the local value so the UI follows the drag without
        /// waiting for the device; otherwise it returns the zone's value rounded to two decimals.
        /// The setter keeps only values within ±35 and, when allowed and not dragging, sends the
        /// current X_Internal and Y_Internal together as one command. A normal redraw is queued
        /// either way.
        /// </summary>
        public double X
        {
            get
            {
                return IsDragging ? Math.Round(X_Internal, 2) : (double)Math.Round(Zone.X, 2);
            }
            set
            {
                if (value >= -35 && value <= 35)
                {
                    X_Internal = Math.Round(value, 2);
                }
                if (_isInitialized || IsStandardPattern)
                {
                    if (!IsDragging)
                    {
                        SendCustomBeamCoordCommand((decimal)X_Internal, (decimal)Y_Internal);
                    }
                }
                RequestDrawItem();
                RaisePropertyChanged("X");
                RaisePropertyChanged("XMeasurementUnit");
                RaisePropertyChanged("XPixels");
                RaisePropertyChanged("PopupText");
            }
        }

        /// <summary>
        /// Converts to and from the stored unit; ConvertMeterToFeet rounds to two decimals, so 1
        /// becomes 3.28.
        /// </summary>
        public double XMeasurementUnit
        {
            get
            {
                return MeasurementUnits == 0 ? X : ConvertFeetToMeters(X);
            }
            set
            {
                X = MeasurementUnits == 0 ? value : ConvertMeterToFeet(value);
            }
        }

        /// <summary>
        /// Same rules as X, applied to the Y coordinate.
        /// </summary>
        public double Y
        {
            get
            {
                return IsDragging ? Math.Round(Y_Internal, 2) : (double)Math.Round(Zone.Y, 2);
            }
            set
            {
                if (value >= -35 && value <= 35)
                {
                    Y_Internal = Math.Round(value, 2);
                }
                if (_isInitialized || IsStandardPattern)
                {
                    if (!IsDragging)
                    {
                        SendCustomBeamCoordCommand((decimal)X_Internal, (decimal)Y_Internal);
                    }
                }
                RequestDrawItem();
                RaisePropertyChanged("Y");
                RaisePropertyChanged("YMeasurementUnit");
                RaisePropertyChanged("YPixels");
                RaisePropertyChanged("PopupText");
            }
        }

        public double YMeasurementUnit
        {
            get
            {
                return MeasurementUnits == 0 ? Y : ConvertFeetToMeters(Y);
            }
            set
            {
                Y = MeasurementUnits == 0 ? value : ConvertMeterToFeet(value);
            }
        }

        private double _RootAzimuthAnglesDeg;
        /// <summary>
        /// Azimuth including Rotation, in degrees; Refresh overwrites it from X/Y outside standard
        /// and forced modes.
        /// </summary>
        public double RootAzimuthAnglesDeg
        {
            get
            {
                return _RootAzimuthAnglesDeg;
            }
            set
            {
                _RootAzimuthAnglesDeg = value;
            }
        }

        /// <summary>
        /// Azimuth used for drawing, always RootAzimuthAnglesDeg - Rotation as set by Refresh.
        /// </summary>
        private double _RuntimeAzimuthAnglesDeg;
        public double RuntimeAzimuthAnglesDeg
        {
            get
            {
                return _RuntimeAzimuthAnglesDeg;
            }

            set
            {
                _RuntimeAzimuthAnglesDeg = value;
            }
        }

        private double _ElevationAnglesDeg;
        /// <summary>
        /// The 75° cap bounds the radius Refresh computes as TH_V × tan(EL) at about 3.73 × TH_V;
        /// an input of 80 is stored as 75.
        /// </summary>
        public double ElevationAnglesDeg
        {
            get
            {
                return _ElevationAnglesDeg;
            }
            set
            {
                if (value > 75)
                {
                    value = 75;
                }
                _ElevationAnglesDeg = value;
            }
        }

        /// <summary>
        /// The zone stores the width as a byte that is cast to and from the enum.
        /// </summary>
        public Enumerations.EBeamWidth BeamWidth
        {
            get
            {
                return (Enumerations.EBeamWidth)Zone.BeamWidth;
            }
            set
            {
                if (_isInitialized || IsStandardPattern)
                {
                    SetValue(CBFZone.BeamWidthPropertyID, (byte)value);
                }
            }
        }

        /// <summary>
        /// A new list of enum descriptions in declaration order on every read.
        /// </summary>
        public List<string> BeamWidthList
        {
            get
            {
                List<string> beamWidthList = new List<string>();
                foreach (var value in Enum.GetValues(typeof(Enumerations.EBeamWidth)))
                {
                    string description = ((Enumerations.EBeamWidth)value).GetDescription();
                    beamWidthList.Add(description);
                }
                return beamWidthList;
            }
        }

        /// <summary>
        /// Maps a description back to the enum through CommonMethods and stores it through
        /// BeamWidth.
        /// </summary>
        public string SelectedBeamWidth
        {
            get
            {
                return BeamWidth.GetDescription();
            }

            set
            {
                BeamWidth = CommonMethods.GetValueFromDescription<Enumerations.EBeamWidth>(value);
                RaisePropertyChanged("SelectedBeamWidth");
                RaisePropertyChanged("PopupText");
            }
        }

        /// <summary>
        /// Half-width of the grid; InitFormulaResources reads it only during construction.
        /// </summary>
        public double GridSize
        {
            get
            {
                return _resolution;
            }
        }

        /// <summary>
        /// Fixed editor limits and step for coordinates.
        /// </summary>
        public double XYMin
        {
            get
            {
                return -75;
            }
        }

        public double XYMax
        {
            get
            {
                return 75;
            }
        }

        public double XYIncrement
        {
            get
            {
                return 0.01;
            }
        }

        /// <summary>
        /// Beams 1 to 12 each have a distinct color; any other number gets Transparent.
        /// </summary>
        public static Brush GetCorrespondingColorWithBeamNumber(int beamNumber)
        {
            switch (beamNumber)
            {
                case 1:
                    return Brushes.DeepSkyBlue;
                case 2:
                    return Brushes.Green;
                case 3:
                    return Brushes.YellowGreen;
                case 4:
                    return Brushes.DarkOrange;
                case 5:
                    return Brushes.DodgerBlue;
                case 6:
                    return Brushes.Coral;
                case 7:
                    return Brushes.LightSeaGreen;
                case 8:
                    return Brushes.DarkGreen;
                case 9:
                    return Brushes.MediumPurple;
                case 10:
                    return Brushes.Brown;
                case 11:
                    return Brushes.Crimson;
                case 12:
                    return Brushes.Tan;
                default:
                    return Brushes.Transparent;
            }
        }

        /// <summary>
        /// Returns a new SolidColorBrush; the input brush must carry a value under
        /// SolidColorBrush.ColorProperty.
        /// </summary>
        public static Brush ChangeBrushBrightness(Brush brush, float correctionFactor)
        {
            return new SolidColorBrush(ChangeColorBrightness(ConvertToColorFromBrush(brush), correctionFactor));
        }

        /// <summary>
        /// Reads the Color stored on the brush; despite the local variable names, the result keeps
        /// the channels in A, R, G, B order.
        /// </summary>
        public static Color ConvertToColorFromBrush(Brush brush, float correctionFactor = 0)
        {
            byte aChannel = ((Color)brush.GetValue(SolidColorBrush.ColorProperty)).A;
            byte bChannel = ((Color)brush.GetValue(SolidColorBrush.ColorProperty)).G;
            byte rChannel = ((Color)brush.GetValue(SolidColorBrush.ColorProperty)).R;
            byte gChannel = ((Color)brush.GetValue(SolidColorBrush.ColorProperty)).B;

            return System.Windows.Media.Color.FromArgb(aChannel, rChannel, bChannel, gChannel);
        }

        //correctionFactor range = (-1,1).
        public static Color ChangeColorBrightness(Color color, float correctionFactor)
        {
            // A negative factor scales channels toward 0, so -0.2 turns 200 into 160. A positive
            // factor moves them toward 255, so 0.5 turns 100 into 177.5, which Convert.ToByte
            // rounds to 178. Alpha is kept.
            float red = color.R;
            float green = color.G;
            float blue = color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            return Color.FromArgb(color.A, Convert.ToByte(red), Convert.ToByte(green), Convert.ToByte(blue));
        }

        /// <summary>
        /// Both conversions round to two decimals, so 10 feet becomes 3.05 meters.
        /// </summary>
        public static double ConvertFeetToMeters(double feet)
        {
            return Math.Round(feet / 3.2808, 2);
        }

        public static double ConvertMeterToFeet(double meter)
        {
            return Math.Round(meter * 3.2808, 2);
        }

        /// <summary>
        /// The closure captures forceCalculateXY, so each slot later calls Refresh with its own
        /// mode. Both slots may be pending at once, and the tick runs both.
        /// </summary>
        public void RequestDrawItem(bool forceCalculateXY = false)
        {
            lock (_syncObject)
            {
                actionQueue[forceCalculateXY] = () => { Refresh(forceCalculateXY); };
                _drawBeamPrintTimer?.Start();
            }
        }

        private bool _IsDragging = false;

        /// <summary>
        /// When a drag ends, X and Y read the zone again, and any local value that differs is
        /// written back through the setter, which sends the coordinate command that was held back
        /// during the drag.
        /// </summary>
        public bool IsDragging
        {
            get { return _IsDragging; }
            set
            {
                if (_IsDragging != value)
                {
                    _IsDragging = value;

                    if (!_IsDragging)
                    {
                        if (X_Internal != X)
                        {
                            X = X_Internal;
                        }
                        if (Y_Internal != Y)
                        {
                            Y = Y_Internal;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Serializes the body of Refresh.
        /// </summary>
        private object _refreshLock = new object();

        /// <summary>
        /// Returns at once while another Refresh runs, while WaitRefresh is set, or before the grid
        /// exists.
        /// </summary>
        private void Refresh(bool forceCalculateXY = false)
        {
            if (_refreshing || WaitRefresh || rho_ij == null)
            {
                return;
            }

            lock (_refreshLock)
            {
                // TH_V is the vertical distance HeightFloorToBF - TalkerHeight. R_ij copies rho_ij
                // with row 2 shifted by -TH_V, so every grid point (x, y, 0) becomes (x, y,
                // -TH_V).
                _refreshing = true;

                //Set TH
                double TH_V = HeightFloorToBF - TalkerHeight;

                //Space between BF and Talker
                double[,] temp = { { 0 }, { 0 }, { TH_V } };

                //Calculate Coordinate in Real Space (meter unit)
                double[,] R_ij = SubtractArrays(rho_ij, temp);

                // X/Y-driven mode: with TH_V 6, X 3 and Y 4, the radius is 5, the root azimuth is
                // 53.1301° + Rotation and the elevation is atan(5/6) = 39.8056°. The elevation
                // passes through the 75° cap.
                if ((!IsStandardPattern) && (forceCalculateXY == false))
                {
                    //Calculate Radius
                    double Radius = Math.Round(Math.Sqrt(X * X + Y * Y), 4);

                    //Calculate root angle in degree unit
                    RootAzimuthAnglesDeg = Math.Round(Math.Atan2(Y, X) * (180 / Math.PI), 4) + Rotation;

                    //Calculate EL angle in degree unit
                    ElevationAnglesDeg = Math.Round(Math.Atan(Radius / TH_V) * (180 / Math.PI), 4);
                }

                //AZ
                RuntimeAzimuthAnglesDeg = RootAzimuthAnglesDeg - Rotation;

                //Unit convert: deg to rad
                double AZ = (RuntimeAzimuthAnglesDeg) * (Math.PI / 180);
                double EL = (ElevationAnglesDeg) * (Math.PI / 180);
                // Half of the full beam width in degrees, so Medium gives 22.5.
                double BeamWidth_Half = GetDegBeamWidth(BeamWidth) / 2;

                //Calculat Radius of Center of Gain Position 
                double CenterRcir_deg = TH_V * Math.Tan(EL);

                //Calculate X/Y
                if (this.IsStandardPattern || forceCalculateXY == true)
                {
                    // Angle-driven mode: X/Y is derived back from the angles on the UI thread, and
                    // Dispatcher.Invoke waits until that is done. With TH_V 6, elevation 39.8056°
                    // and azimuth 53.13°, the radius 6 × tan(EL) = 5 gives X 3 and Y 4.
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        // The locals X_Internal and Y_Internal declared below shadow the fields;
                        // the fields are written only through this.X_Internal and this.Y_Internal.
                        bool IsXYChanged = false;

                        //Calculate Xc
                        double X_Internal = Math.Round(CenterRcir_deg * Math.Cos(AZ), 2);
                        // A standard pattern always counts as changed, so its coordinates are sent
                        // even when they match.
                        if (X != X_Internal || IsStandardPattern == true)
                        {
                            IsXYChanged = true;
                        }

                        //Calculate Yc
                        double Y_Internal = Math.Round(CenterRcir_deg * Math.Sin(AZ), 2);
                        if (Y != Y_Internal || IsStandardPattern == true)
                        {
                            IsXYChanged = true;
                        }

                        if (IsXYChanged == true)
                        {
                            // Only values within ±35 are stored, but the command below is still
                            // sent with whatever the fields hold.
                            if (X_Internal >= -35 && X_Internal <= 35)
                            {
                                this.X_Internal = Math.Round(X_Internal, 2);
                            }
                            if (Y_Internal >= -35 && Y_Internal <= 35)
                            {
                                this.Y_Internal = Math.Round(Y_Internal, 2);
                            }

                            RaisePropertyChanged("X");
                            RaisePropertyChanged("XMeasurementUnit");
                            RaisePropertyChanged("XPixels");
                            RaisePropertyChanged("Y");
                            RaisePropertyChanged("YMeasurementUnit");
                            RaisePropertyChanged("YPixels");
                            RaisePropertyChanged("PopupText");

                            SendCustomBeamCoordCommand((decimal)this.X_Internal, (decimal)this.Y_Internal);
                        }
                    });
                }

                //Calculate the attitude of gain center and coordinate center
                double pitch = -EL;
                // The beam direction is Rz(yaw) × Ry(pitch) applied to straight down (0, 0, -1).
                // That works out to (sin EL cos AZ, sin EL sin AZ, -cos EL), a unit vector, so
                // elevation 0 points straight down.
                double yaw = AZ;

                //Calculater Rotation Matrix
                double[,] array1 = {
                   { Math.Cos(pitch), 0, Math.Sin(pitch),},
                   { 0, 1, 0},
                   { -Math.Sin(pitch), 0, Math.Cos(pitch) }
               };

                double[,] array2 = {
                   {Math.Cos(yaw), -Math.Sin(yaw), 0 },
                   { Math.Sin(yaw), Math.Cos(yaw), 0 },
                   { 0 , 0 , 1 },
               };

                double[,] temp2 = { { 0 }, { 0 }, { -1 } };

                Matrix<double> A1 = DenseMatrix.OfArray(array2);
                Matrix<double> A2 = DenseMatrix.OfArray(array1);
                Matrix<double> A3 = DenseMatrix.OfArray(temp2);
                // A1 is the yaw rotation and A2 the pitch rotation, applied to A3 in that order.
                Matrix<double> A = A1 * A2 * A3;

                //Final vector with direction attitude of the line connect gain center and coordinate center 
                double v1 = A[0, 0];
                double v2 = A[1, 0];
                // v1, v2 and v3 are the direction components that CalculateG compares each grid
                // vector against.
                double v3 = A[2, 0];

                // One gain value per grid sample: 351 × 351.
                int xLength = (int)Nx + 1;
                int yLimitLength = (int)Ny + 1;
                double[,] G = new double[xLength, yLimitLength];

                // Squared half-width, for example 22.5² = 506.25.
                var hpPow = BeamWidth_Half * BeamWidth_Half;
                // Each m writes only row m of G, so rows can run in parallel without locking. G[m,
                // n] takes x from column n and y from column m of R_ij. The z component is the
                // same for every column.
                Parallel.For(0, xLength, m =>
                {
                    for (int n = 0; n < yLimitLength; n++)
                    {
                        G[m, n] = CalculateG(R_ij[0, n], R_ij[1, m], R_ij[2, 1], v1, v2, v3, hpPow);
                    }
                });

                // Runs on this thread; only the point-collection assignments inside go through the
                // dispatcher.
                UpdateLayer(G);

                // The first completed Refresh ends standard mode, so later normal refreshes derive
                // the angles from X/Y.
                if (_isInitialized == false)
                {
                    _isInitialized = true;
                    IsStandardPattern = false;
                }

                _refreshing = false;
            }

        }

        /// <summary>
        /// Finds theta, the angle in degrees between the grid vector c and the unit beam direction
        /// v, from their dot product divided by |c|. The gain is 10^(-0.3 × (theta / half width)²).
        /// At theta 0 it is 1. At theta equal to the half width (22.5° for Medium) it is 10^-0.3 ≈
        /// 0.501, about half power.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private double CalculateG(double c1, double c2, double c3, double v1, double v2, double v3, double hpPow)
        {
            double c1Abs = Math.Abs(c1);
            double c2Abs = Math.Abs(c2);
            double c3Abs = Math.Abs(c3);

            double fc = Math.Sqrt(c1Abs * c1Abs + c2Abs * c2Abs + c3Abs * c3Abs);

            //Cos
            double cosVal = (c1 / fc) * v1 + (c2 / fc) * v2 + (c3 / fc) * v3;

            //Angle by radian to degree
            double theta = (180 / Math.PI) * Math.Acos(cosVal);

            //Caculate value of matches to a Gaussian - Core of formula
            double temp = (-3 / hpPow) * (Math.Pow(theta, 2) / 10);
            double g = Math.Pow(10, temp);

            return g;
        }

        /// <summary>
        /// Chooses three gain levels from the grid, traces them, and assigns the resulting hulls to
        /// layers.
        /// </summary>
        private void UpdateLayer(double[,] G)
        {
            #region Find contour levels
            // 0.5, 0.707 and 0.89 are the gains at about -3, -1.5 and -0.5 dB; FinalMinNumber
            // turns each into an actual grid value just above it.
            double bottomMostLayerG = 0.5;
            double middleLayerG = 0.707;
            double topMostLayerG = 0.89;

            double minVal1, minVal2, minVal3;
            FinalMinNumber(G, out minVal1, bottomMostLayerG, out minVal2, middleLayerG, out minVal3, topMostLayerG);

            double firstVerifiedTopmostValue = Math.Round(minVal1, 4);
            double secondVerifiedMiddleValue = Math.Round(minVal2, 4);
            double thirdVerifiedBottomValue = Math.Round(minVal3, 4);

            #endregion

            #region Calculate Contours
            // The levels are passed in the order minVal1, minVal2, minVal3 and come back as hulls
            // in that order. A level whose hull cannot be built is left out, so later hulls move
            // up a position.
            var contourCollection = GenerateContour(G, xi, yj, new double[] { firstVerifiedTopmostValue, secondVerifiedMiddleValue, thirdVerifiedBottomValue }, scaler);

            if (contourCollection != null)
            {

                // The first hull goes to Layer5Points, the second to Layer2Points and the third to
                // Layer1Points; layers 3 and 4 are not set here.
                List<Point> contourPts = contourCollection.FirstOrDefault();
                if (contourPts != null)
                {
                    // Each PointCollection is built and assigned on the UI thread, because as a
                    // WPF Freezable it belongs to the thread that creates it.
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        Layer5Points = new PointCollection(contourPts);
                    });
                }

                var secondContourPts = contourCollection.Skip(1).FirstOrDefault();
                if (secondContourPts != null)
                {
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        Layer2Points = new PointCollection(secondContourPts);
                    });

                }

                var thirdContourPts = contourCollection.Skip(2).FirstOrDefault();
                if (thirdContourPts != null)
                {
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        Layer1Points = new PointCollection(thirdContourPts);
                    });
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds both axes from -100 to 100 in 350 steps. Each step is added to the previous
        /// rounded value and rounded to four decimals, so xi[1] is -99.4286. rho_ij then stacks x,
        /// y and zeros.
        /// </summary>
        private void InitFormulaResources()
        {
            var xindex = Enumerable.Range(0, (int)Nx + 1).ToArray();
            var yindex = Enumerable.Range(0, (int)Ny + 1).ToArray();

            var dx = xindex.Select(x => (double)x).ToArray();
            var dy = yindex.Select(x => (double)x).ToArray();

            // The cast truncates GridSize to an integer before it becomes a bound.
            xlow = -(int)GridSize;
            xhigh = (int)GridSize;
            ylow = -(int)GridSize;
            yhigh = (int)GridSize;

            //available to change
            xi = new double[(int)Nx + 1];
            var differX = (xhigh - xlow) / Nx;
            xi[0] = xlow;
            for (int i = 1; i < xi.Length; i++)
            {
                xi[i] = Math.Round(xi[i - 1] + differX, 4);
            }

            yj = new double[(int)Ny + 1];
            var differY = (yhigh - ylow) / Ny;
            yj[0] = ylow;
            for (int j = 1; j < yj.Length; j++)
            {
                yj[j] = Math.Round(yj[j - 1] + differY, 4);
            }

            var tempArray_Z = new double[(int)Ny + 1];
            rho_ij = GenerateArray(xi, yj, tempArray_Z);
        }

        /// <summary>
        /// Full beam width in degrees for each enum value; any other value falls back to 45.
        /// </summary>
        private double GetDegBeamWidth(Enumerations.EBeamWidth beamWidth)
        {
            switch (beamWidth)
            {
                case Enumerations.EBeamWidth.Narrow:
                    return 35;
                case Enumerations.EBeamWidth.Medium:
                    return 45;
                case Enumerations.EBeamWidth.Wide:
                    return 55;
                default:
                    return 45;
            }
        }

        /// <summary>
        /// Scans the grid once and offers each value to the first threshold it passes. A value
        /// moves on to the next threshold only when it is above a threshold but not below that
        /// threshold's current minimum. A minimum stays NaN when no value reaches it.
        /// </summary>
        private void FinalMinNumber(double[,] baseArray, out double min1, double shouldBigger1, out double min2, double shouldBigger2, out double min3, double shouldBigger3)
        {
            min1 = double.NaN;
            min2 = double.NaN;
            min3 = double.NaN;

            for (int rowMax = 0; rowMax < baseArray.GetLength(0); rowMax++)
            {
                for (int colMax = 0; colMax < baseArray.GetLength(1); colMax++)
                {
                    var val = baseArray[rowMax, colMax];
                    if (val > shouldBigger1 && (double.IsNaN(min1) || val < min1))
                    {
                        min1 = val;
                    }
                    else if (val > shouldBigger2 && (double.IsNaN(min2) || val < min2))
                    {
                        min2 = val;
                    }
                    else if (val > shouldBigger3 && (double.IsNaN(min3) || val < min3))
                    {
                        min3 = val;
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a point list with the level it was traced at.
        /// </summary>
        private class Contour
        {
            internal readonly double ContourLevel;
            internal readonly List<Point> Points;

            public Contour(List<Point> points, double contourLevel)
            {
                this.Points = points;
                ContourLevel = contourLevel;
            }
        }

        /// <summary>
        /// A single line segment with its level.
        /// </summary>
        private class ContourSegment
        {
            internal readonly double ContourLevel;
            internal readonly Point EndPoint;
            internal readonly Point StartPoint;

            public ContourSegment(Point startPoint, Point endPoint, double contourLevel)
            {
                ContourLevel = contourLevel;
                StartPoint = startPoint;
                EndPoint = endPoint;
            }
        }

        /// <summary>
        /// Subtracts the single column of array2 from every column of array1; column (x, y, 0)
        /// minus (0, 0, 6) gives (x, y, -6). The result always has three rows.
        /// </summary>
        private double[,] SubtractArrays(double[,] array1, double[,] array2)
        {

            double[,] result = new double[3, array1.GetLength(1)];
            for (int rows = 0; rows < array1.GetLength(0); rows++)
            {
                for (int cols = 0; cols < array1.GetLength(1); cols++)
                {
                    result[rows, cols] = array1[rows, cols] - array2[rows, 0];
                }
            }
            return result;
        }

        /// <summary>
        /// Stacks the three arrays as rows, with one column per xi element, so yj and temp must be
        /// at least as long as xi.
        /// </summary>
        private double[,] GenerateArray(double[] xi, double[] yj, double[] temp)
        {

            double[,] resultArray = new double[3, xi.Length];

            for (int rowMax = 0; rowMax < 3; rowMax++)
            {
                for (int colMax = 0; colMax < xi.Length; colMax++)
                {
                    if (rowMax == 0)
                    {
                        resultArray[rowMax, colMax] = xi[colMax];
                    }
                    else if (rowMax == 1)
                    {
                        resultArray[rowMax, colMax] = yj[colMax];
                    }
                    else if (rowMax == 2)
                    {
                        resultArray[rowMax, colMax] = temp[colMax];
                    }
                }
            }

            return resultArray;
        }

        /// <summary>
        /// Marching squares on triangles. Each grid cell is split into four triangles around its
        /// averaged center, and each level's crossing segments are found by linear interpolation.
        /// All segment endpoints for a level are then wrapped in a convex hull, so each result is a
        /// convex outline in pixels, not the exact traced curve.
        /// </summary>
        private List<List<Point>> GenerateContour(double[,] d, double[] x, double[] y, double[] z, double scaler)
        {
            // One vertex bucket per level, keyed by the level value.
            var computedContours = new Dictionary<double, List<DefaultVertex2D>>();
            for (int k = 0; k < z.Length; k++)
            {
                computedContours.Add(z[k], new List<DefaultVertex2D>());
            }
            double curx = 0, cury = 0, newx = 0, newy = 0;
            // Slots 1 to 4 hold a cell's corners and slot 0 its center: sign, value minus level,
            // and x/y position.
            var vector = new int[5];
            var positions = new double[5];
            var xh = new double[5];
            var yh = new double[5];

            int ilb = d.GetLowerBound(0);
            int iub = d.GetUpperBound(0);
            int jlb = d.GetLowerBound(1);
            int jub = d.GetUpperBound(1);
            int contourLevelslb = 0;
            int contourLevelsub = z.Length;
            // Indexed by the signs of corner, center and next corner, each shifted by one to 0..2.
            // It gives the segment case: 0 for none, 1 to 3 for an edge on the level, 4 to 6 for a
            // vertex to an opposite edge, 7 to 9 for two edge crossings.
            var edgeTypes = new int[,,] { { { 0, 0, 8 }, { 0, 2, 5 }, { 7, 6, 9 } }, { { 0, 3, 4 }, { 1, 3, 1 }, { 4, 3, 0 } }, { { 9, 6, 7 }, { 5, 2, 0 }, { 8, 0, 0 } } };
            // Corner offsets in order (i, j), (i+1, j), (i+1, j+1), (i, j+1), going around the
            // cell.
            int[] xSequence = new int[] { 0, 1, 1, 0 };
            int[] ySequence = new int[] { 0, 0, 1, 1 };


            // Zero crossing between two vertices. Values -0.1 at x 0 and 0.3 at x 1 give (0.3 × 0
            // + 0.1 × 1) / 0.4 = 0.25.
            Func<int, int, double> interpolateX = (int p1, int p2) =>
            {
                return ((positions[p2] * xh[p1]) - (positions[p1] * xh[p2])) / (positions[p2] - positions[p1]);
            };
            Func<int, int, double> interpolateY = (int p1, int p2) =>
            {
                return ((positions[p2] * yh[p1]) - (positions[p1] * yh[p2])) / (positions[p2] - positions[p1]);
            };

            // Rows run from the top j down to the bottom, and columns left to right; each cell
            // uses indices i+1 and j+1, so loops stop one short of the upper bounds.
            for (int j = jub - 1; j >= jlb; j--)
            {
                for (int i = ilb; i <= iub - 1; i++)
                {
                    var temp1 = Math.Min(d[i, j], d[i, j + 1]);
                    var temp2 = Math.Min(d[i + 1, j], d[i + 1, j + 1]);
                    var dmin = Math.Min(temp1, temp2);

                    var temp3 = Math.Max(d[i, j], d[i, j + 1]);
                    var temp4 = Math.Max(d[i + 1, j], d[i + 1, j + 1]);

                    var dmax = Math.Max(temp3, temp4);

                    // Skips a cell whose value range misses everything between the first and last
                    // level.
                    if (dmax < z[contourLevelslb] || dmin > z[contourLevelsub - 1])
                    {
                        continue;
                    }

                    // Only levels inside this cell's range can cross it.
                    for (int l = 0; l < contourLevelsub; l++)
                    {
                        if (z[l] < dmin || z[l] > dmax)
                        {
                            continue;
                        }

                        // Counting down fills corners 4 to 1 before slot 0, which averages them.
                        for (int front = 4; front >= 0; front--)
                        {
                            if (front > 0)
                            {
                                // Define the value of the plane at the vertex
                                positions[front] = d[i + xSequence[front - 1], j + ySequence[front - 1]] - z[l];

                                xh[front] = x[i + xSequence[front - 1]];
                                yh[front] = y[j + ySequence[front - 1]];
                            }
                            else
                            {
                                // Average of the four corners for the cell center
                                positions[0] = 0.25 * (positions[1] + positions[2] + positions[3] + positions[4]);

                                // The center position is the midpoint of the cell.
                                xh[0] = 0.5 * (x[i] + x[i + 1]);
                                yh[0] = 0.5 * (y[j] + y[j + 1]);
                            }

                            // Mark whether the vertex lies above, below or on the contour plane
                            if (positions[front] > 0)
                            {
                                vector[front] = 1;
                            }
                            else if (positions[front] < 0)
                            {
                                vector[front] = -1;
                            }
                            else
                            {
                                vector[front] = 0;
                            }
                        }


                        // Make note of the position and mark of the triangle on the grid
                        for (int front = 1; front <= 4; front++)
                        {
                            // Triangle made of corner front, the center and the next corner,
                            // wrapping from 4 back to 1.
                            int index1 = front;
                            int index2 = 0;
                            int index3 = (front != 4) ? front + 1 : 1;

                            int edgeType = edgeTypes[vector[index1] + 1, vector[index2] + 1, vector[index3] + 1];

                            switch (edgeType)
                            {
                                // Inside a switch, continue moves on to the next triangle, so no
                                // vertices are added.
                                case 0:
                                    continue;
                                case 1:
                                    // Line between points 1, 2
                                    curx = xh[index1];
                                    cury = yh[index1];
                                    newx = xh[index2];
                                    newy = yh[index2];
                                    break;
                                case 2:
                                    // Line between points 2, 3
                                    curx = xh[index2];
                                    cury = yh[index2];
                                    newx = xh[index3];
                                    newy = yh[index3];
                                    break;
                                case 3:
                                    // Line between points 3, 1
                                    curx = xh[index3];
                                    cury = yh[index3];
                                    newx = xh[index1];
                                    newy = yh[index1];
                                    break;
                                case 4:
                                    // Line between point 1 and edge 2, 3
                                    curx = xh[index1];
                                    cury = yh[index1];
                                    newx = interpolateX(index2, index3);
                                    newy = interpolateY(index2, index3);
                                    break;
                                case 5:
                                    // Line between point 2 and edge 3, 1
                                    curx = xh[index2];
                                    cury = yh[index2];
                                    newx = interpolateX(index3, index1);
                                    newy = interpolateY(index3, index1);
                                    break;
                                case 6:
                                    // Line between point 3 and edge 1, 2
                                    curx = xh[index3];
                                    cury = yh[index3];
                                    newx = interpolateX(index1, index2);
                                    newy = interpolateY(index1, index2);
                                    break;
                                case 7:
                                    // Line between edge 1, 2 and 2, 3
                                    curx = interpolateX(index1, index2);
                                    cury = interpolateY(index1, index2);
                                    newx = interpolateX(index2, index3);
                                    newy = interpolateY(index2, index3);
                                    break;
                                case 8:
                                    // Line between edge 2, 3 and 3, 1
                                    curx = interpolateX(index2, index3);
                                    cury = interpolateY(index2, index3);
                                    newx = interpolateX(index3, index1);
                                    newy = interpolateY(index3, index1);
                                    break;
                                case 9:
                                    // Line between edge 3, 1 and 1, 2
                                    curx = interpolateX(index3, index1);
                                    cury = interpolateY(index3, index1);
                                    newx = interpolateX(index1, index2);
                                    newy = interpolateY(index1, index2);
                                    break;
                            }

                            // Converts world coordinates to pixels, as XPixels does.
                            curx *= scaler;
                            cury *= scaler;
                            newx *= scaler;
                            newy *= scaler;

                            // Endpoints are stored with x and y swapped; both ends of every
                            // segment go in, so shared points repeat before the hull removes them.
                            computedContours[z[l]].Add(new DefaultVertex2D(cury, curx));
                            computedContours[z[l]].Add(new DefaultVertex2D(newy, newx));
                        }
                    }
                }
            }


            // One closed hull per level, in dictionary insertion order, which matches the order of
            // z.
            var contourPtsCol = new List<List<Point>>();
            foreach (var contour in computedContours.Values)
            {
                // MIConvexHull's 2D hull with a 1e-10 tolerance; a level with too few or
                // degenerate points does not succeed and is left out.
                var ccr = ConvexHull.Create2D(contour, 1e-10);
                if (ccr != null && ccr.Outcome == ConvexHullCreationResultOutcome.Success)
                {
                    var ptsList = ccr.Result.Select(pt => new Point((float)pt.X, (float)pt.Y)).ToList();
                    // Closes the polygon by repeating the first point when the hull does not
                    // already end on it.
                    if (ptsList.Any() && ptsList.First() != ptsList.Last())
                    {
                        ptsList.Add(ptsList.First());
                    }
                    contourPtsCol.Add(ptsList);
                }
            }
            return contourPtsCol;
        }
        #endregion

        #region Raise PropertyChanged

        /// <summary>
        /// Raises every property that depends on Enabled or on contour-line mode, including
        /// UIIndex.
        /// </summary>
        private void RaiseColorChanged()
        {
            this.RaisePropertyChanged("BeamColorLayer1Fill");
            this.RaisePropertyChanged("BeamColorLayer2Fill");
            this.RaisePropertyChanged("BeamColorLayer3Fill");
            this.RaisePropertyChanged("BeamColorLayer4Fill");
            this.RaisePropertyChanged("BeamColorLayer5Fill");

            this.RaisePropertyChanged("BeamColorLayer1");
            this.RaisePropertyChanged("BeamColorLayer2");
            this.RaisePropertyChanged("BeamColorLayer3");
            this.RaisePropertyChanged("BeamColorLayer4");
            this.RaisePropertyChanged("BeamColorLayer5");
            this.RaisePropertyChanged("BeamNumberColor");
            this.RaisePropertyChanged("UIIndex");
        }

        #endregion

        #region Communication with Model
        /// <summary>
        /// Sends a set-value command addressed to the zone and changes nothing locally; getters
        /// read the zone, so the UI updates when the zone raises its change. Sends nothing during
        /// construction.
        /// </summary>
        private void SetValue(uint propertyID, object value)
        {
            if (_constructing)
            {
                return;
            }

            ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, Zone.LocationID, Zone.RoomLocationID, propertyID, value);
            CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// Sends both coordinates together, converted to decimal and addressed to the zone's
        /// locations; unlike SetValue it does not check _constructing.
        /// </summary>
        private void SendCustomBeamCoordCommand(decimal x, decimal y)
        {

            ICmd cmd = new CCustomBeamCoordCmd
            {
                LocationID = new CLocationID(Zone.LocationID),
                RoomLocationID = new CLocationID(Zone.RoomLocationID),
                SuccessStatus = true,
                X = x,
                Y = y,
            };
            CommandConsumer.SendCommand(cmd);
        }


        /// <summary>
        /// Same as SetValue but addressed to the microphone's locations, as the beam enable mask
        /// needs.
        /// </summary>
        private void SetMicValue(uint propertyID, object value)
        {
            if (_constructing)
            {
                return;
            }

            ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, BMA360Microphone.LocationID, BMA360Microphone.RoomLocationID, propertyID, value);
            CommandConsumer.SendCommand(cmd);
        }

        #endregion
    }
}
