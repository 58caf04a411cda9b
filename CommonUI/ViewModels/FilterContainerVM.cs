/*
 * Computes and caches the combined magnitude and phase curves of a channel's filters for drawing
 * on a log-frequency graph. The constructor wraps each CFilter of the selected channel in a
 * FilterVM and keeps a 3×4 coefficient matrix per FilterVM in Matrices, filled by UpdateMatrix,
 * which dispatches on filter type to a per-type matrix method. FilterPath and PhasePath are built
 * lazily. For each pixel column they ask the graph for a frequency, multiply the ComplexGain of
 * every active filter, and map the dB or phase value back to a Y coordinate. A filter parameter
 * change rebuilds that filter's matrix and then clears both cached paths, and any graph change
 * clears them too, so the next read rebuilds them from current values.
 */
using EFilterSubType = DmsProtocol_V1.EHighOrLowPassType;
using static CommonUI.Enumerations;
using CommonUI.Models;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media; 
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for the filter set of one channel or group. Dispose must be called to detach it
    /// from the LogGraphVM, whose PropertyChanged event the constructor subscribes to.
    /// </summary>
    public class FilterContainerVM : ViewModelBase
    {
        #region Member Variables

        //To hold the LogGraphVM for use below.
        LogGraphVM _Graph;

        // The filter matrices
        Dictionary<FilterVM, FilterMatrix> Matrices;

        // The Filter destination channel
        internal IHaveFilters _SelectedChannel;
        // The ampliphier output sample rate
        const double SampleRate = 48000.0;
        /// <summary>
        /// Used as a fixed frequency in Omega and as the local frequency in UpdateCDHornMatrix.
        /// Every CDHorn filter is therefore evaluated at ω = 2π·23000/48000, about 3.0107 rad,
        /// whatever its Frequency.
        /// </summary>
        const double CDHornSampleRate = 23000.0;

        /// <summary>
        /// Cached magnitude curve, guarded by FilterPathLock. Null means stale, and the FilterPath
        /// getter rebuilds it on the next read while IsFilterPathVisible is true.
        /// </summary>
        System.Windows.Media.PathGeometry path; 
        /// <summary>
        /// Cached phase curve, under PhasePathLock, with the same null-means-rebuild rule.
        /// </summary>
        System.Windows.Media.PathGeometry _phasePath;
        /// <summary>
        /// Backing field for SelectedFilter. The setter keeps the Selected flag of the FilterVM
        /// held here true and clears it on the previous one.
        /// </summary>
        private FilterVM _selectedFilter;
        /// <summary>
        /// Container-level selection. It only affects the styling properties FilterPathThickness,
        /// FilterPathColor and ZIndex.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// Must be non-empty when ChannelType is Group. It is passed to every FilterVM model in the
        /// constructor.
        /// </summary>
        public string GroupName { get; protected set; } = string.Empty;
        /// <summary>
        /// Separate locks let the magnitude and phase curves be rebuilt or replaced independently
        /// of each other.
        /// </summary>
        private readonly object FilterPathLock = new object();
        private object PhasePathLock = new object();

        #endregion
        #region Constructor

        /// <summary>
        /// Builds one FilterVM per CFilter in selectedChannel.Filters, in that order, and computes
        /// each one's coefficients before any path can be read. An empty groupName is accepted for
        /// every channel type except Group.
        /// </summary>
        public FilterContainerVM(List<IHaveFilters> channels, IHaveFilters selectedChannel, LogGraphVM graph, bool isAutoSync, ChannelBaseModel.EChannelType groupType, string groupName = "" )
        {
            // The type check runs first, so a Group without a name throws before any argument is
            // stored or any handler is attached.
            if (groupType == ChannelBaseModel.EChannelType.Group && string.IsNullOrEmpty(groupName)) {
                throw new Exception("When groupType is Group then name must be a valid group name: " + groupType.ToString());
            }
            // All three null checks run before the graph subscription below, so a failed
            // construction leaves no handler on the graph.
            Channels = channels ?? throw new ArgumentNullException("channels");
            _SelectedChannel = selectedChannel ?? throw new ArgumentNullException("selectedChannel");
            _Graph = graph ?? throw new ArgumentNullException("graph");
            // Any graph property change clears both cached paths. Dispose removes this handler.
            _Graph.PropertyChanged += graph_PropertyChanged;
            Filters = new System.Collections.ObjectModel.ObservableCollection<FilterVM>();
            Matrices = new Dictionary<FilterVM, FilterMatrix>();
            // IsAutoSync, ChannelType and GroupName must be set before the loop, because each
            // FilterVM model receives them through SetDataModel.
            IsAutoSync = isAutoSync;
            ChannelType = groupType;
            GroupName = groupName;

            // Create view model for every filter in selectedChannel
            foreach (CFilter item in _SelectedChannel.Filters)
            {
                // Each FilterVM gets this container and the shared graph.
                FilterVM NewFilter = new FilterVM(this, _Graph);
                // The int passed is the ObjectID of the last entry in the filter's
                // RoomLocationID.IDNode array.
                NewFilter.Model.SetDataModel(Channels, _SelectedChannel, (int)item.RoomLocationID.IDNode[item.RoomLocationID.IDNode.Length - 1].ObjectID, IsAutoSync, ChannelType, GroupName);
                Filters.Add(NewFilter);
                // Subscribed so that parameter edits rebuild this filter's matrix and clear the
                // cached curves.
                NewFilter.PropertyChanged += FilterVM_PropertyChanged;
                // Three rows by four columns. Columns 0 and 2 hold numerator coefficients and
                // columns 1 and 3 hold denominator coefficients of up to two cascaded sections.
                // Rows 0, 1 and 2 multiply 1, e^{jω} and e^{j2ω} in ComplexGain. The entry must
                // exist before UpdateMatrix runs, because UpdateMatrix indexes Matrices[filterVM]
                // and would otherwise throw KeyNotFoundException.
                Matrices.Add(NewFilter, new FilterMatrix(3, 4));
                // Types with no case in UpdateMatrix, such as None, leave the new matrix as
                // FilterMatrix created it.
                UpdateMatrix(NewFilter);
            }
            // Always select first filter
            if (Filters.Count > 0)
                SelectedFilter = Filters[0];
            // The phase curve starts hidden, so PhasePath returns null until this is turned on.
            // The next read after that builds it.
            IsPhasePathVisible = false;
        }

        #endregion
        #region Dispose

        #region Dispose

        /// <summary>
        /// Detaches from the graph and from every FilterVM before disposing them, so no later
        /// change from them reaches UpdateMatrix or the path setters.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _Graph.PropertyChanged -= graph_PropertyChanged;
            foreach (FilterVM filterVM in Filters)
            {
                filterVM.PropertyChanged -= FilterVM_PropertyChanged;
                filterVM.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #endregion
        #region Event Handlers

        /// <summary>
        /// Event handler to recalculate the filter polyline when the graph or any filter has been updated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FilterVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // NodeSelected moves the selection to the sending filter. The listed parameter names
            // recompute that filter's coefficients and invalidate both curves. Every other
            // property name is ignored.
            switch (e.PropertyName)
            {
                case "NodeSelected":
                    // Routes through the SelectedFilter setter, which clears the previous filter's
                    // Selected flag.
                    SelectedFilter = (FilterVM)sender;
                    break;
                case "Frequency":
                case "Bandwidth":
                case "Enable":
                case "FilterGain":
                case "FilterType":
                case "FilterSlope":
                case "FilterSubType":
                    // The matrix is updated before the paths are cleared, because a view rereading
                    // the curves after the change notice goes through ComplexGain, which reads
                    // Matrices.
                    UpdateMatrix((FilterVM)sender);
                     // Assigning null raises the FilterPath change notice, so a bound view reads
                     // the getter again and gets a freshly built curve.
                     FilterPath = null;
                    // The phase curve is cleared even while hidden, so it is rebuilt from current
                    // values when it is next shown.
                    PhasePath = null;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reacts to every graph property without checking its name. GetY, GetFrequency, ChartWidth
        /// and ChartHeight all come from the graph and feed the curves and ClippingRect.
        /// </summary>
        void graph_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // ClippingRect is computed on each read, so it is re-announced here rather than
            // stored.
            RaisePropertyChanged("ClippingRect");
            FilterPath = null;
            PhasePath = null;
           
        }

        #endregion
        #region Public Properties
        
        /// <summary>
        /// Passed to every FilterVM model. A value of Group requires a non-empty GroupName.
        /// </summary>
        public CommonUI.Models.ChannelBaseModel.EChannelType ChannelType { get; protected set; }
        
        /// <summary>
        /// Auxilary lsit of channels.
        /// </summary>
        public List<IHaveFilters> Channels { get; }

        /// <summary>
        /// A list of filters that apply to this channel. 
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<FilterVM> Filters { get; }

        /// <summary>
        /// The polyline to draw the lines that represent the added filters.
        /// </summary>
        public System.Windows.Media.PathGeometry FilterPath
        {
            // Builds the combined magnitude response only when the cache is empty and the curve is
            // visible. Otherwise it returns the cached path, or null if nothing was ever built.
            // Turning IsFilterPathVisible off does not clear a path that already exists.
            get
            {
                lock (FilterPathLock)
                {
                    if (path == null && IsFilterPathVisible)
                    {
                        // Stays true only if every filter has type None. Disabled filters that
                        // have a type still clear it, and this decides the flat-line fallback
                        // below.
                        bool IsEmpty = true;
                        path = new System.Windows.Media.PathGeometry();
                        PathFigure figure = new PathFigure();
                        // Default start point at 0 dB, kept if pixel 0 yields no usable point.
                        figure.StartPoint = new Point(0, _Graph.GetY(0));

                        // One sample per whole pixel column, with both ends included. A ChartWidth
                        // of 800 gives 801 samples, each converted to a frequency by the graph.
                        for (double i = 0; i <= _Graph.ChartWidth; i++)
                        {
                            // Null means no enabled filter has contributed yet at this pixel.
                            Complex cC = null;
                            for (int j = 0; j < Filters.Count; j++)
                            { 
                                if (Filters[j].FilterType != (int)EFilterType.None)
                                {
                                    IsEmpty = false;
                                    // Enable is compared with 1. Any other value leaves the filter
                                    // out of the product, but it still counts as non-empty above.
                                    if (Filters[j].Enable == 1)
                                    {
                                        // The first enabled filter's gain is taken as is and later
                                        // ones are multiplied in, so the result is the response of
                                        // all enabled filters in series.
                                        if (cC == null)
                                        {
                                            cC= ComplexGain(_Graph.GetFrequency(i), Filters[j]);
                                        }
                                        else
                                        {
                                            cC *= ComplexGain(_Graph.GetFrequency(i), Filters[j]);
                                        }
                                    }
                                }                                
                            }
                            // A pixel where no filter is enabled adds no point at all.
                            if (cC != null)
                            {
                                // The magnitude in dB is 20·log10|H|. For |H| = 0.5 that is about
                                // -6.02 dB, and |H| = 1 gives 0 dB. The graph then maps the dB
                                // value to a Y coordinate.
                                var k = _Graph.GetY(Math.Log10(cC.Abs()) * 20);
                                // Points that map to positive or negative infinity are skipped, so
                                // the figure gets no infinite coordinates.
                                if (k != Double.PositiveInfinity && k != Double.NegativeInfinity)
                                {
                                    // Pixel 0 replaces the start point. Every later pixel appends
                                    // a line from the previous point.
                                    if (i == 0)
                                        figure.StartPoint = new Point(i, k);
                                    else
                                        figure.Segments.Add(new LineSegment(new Point(i, k), true));
                                }
                            }
                        }
                        // When some filters have a type but none produced a segment, for example
                        // because all are disabled, a flat 0 dB line is drawn across the chart. If
                        // every filter is None, the figure holds only its start point.
                        if(figure.Segments.Count == 0 && !IsEmpty)
                            figure.Segments.Add(new LineSegment(new Point(_Graph.ChartWidth, _Graph.GetY(0)), true));
                       
                        path.Figures.Add(figure);
                    }
                }
                return path;
            }
            set
            {
                // Only null is assigned to this property within this class, which marks the cache
                // stale. The notice is raised inside the lock, and because C# locks are
                // re-entrant, a same-thread listener that reads FilterPath rebuilds it at once.
                lock (FilterPathLock)
                {
                    path = value;
                    RaisePropertyChanged("FilterPath");
                }
            }
        }

        public PathGeometry PhasePath
        {
            get
            {
                // Follows the same lazy rule as FilterPath, but the build is gated by
                // IsPhasePathVisible.
                lock (PhasePathLock)
                {
                    if (_phasePath == null && IsPhasePathVisible)
                    {
                        _phasePath = new PathGeometry();
                        PathFigure figure = new PathFigure();
                        figure.StartPoint = new Point(0, _Graph.GetY(0));
                      
                        for (double i = 0; i <= _Graph.ChartWidth; i++)
                        {
                            Complex cC = null;
                            for (int j = 0; j < Filters.Count; j++)
                            {
                                // Type and Enable are checked together here, with no empty-set
                                // tracking. As a result, the flat fallback below applies even when
                                // every filter is None.
                                if (Filters[j].FilterType != (int)EFilterType.None && Filters[j].Enable==1)
                                {

                                    if (cC == null)
                                        cC = ComplexGain(_Graph.GetFrequency(i), Filters[j]);
                                    else
                                        cC *= ComplexGain(_Graph.GetFrequency(i), Filters[j]);
                                }
                            }
                            if (cC != null)
                            {
                                // ComplexAmp gives the angle in [0, 2π). Values above π are
                                // shifted down into (-π, π], so the curve is centered on zero.
                                var phaseY = ComplexAmp(cC);
                                if (phaseY > Math.PI)
                                {
                                    phaseY -= (2 * Math.PI);
                                }
                                // The angle is scaled so that π maps to -18 and -π to +18 on the
                                // graph's dB axis, with the sign flipped. For example, 5π/4 first
                                // becomes -3π/4 and then 13.5.
                                phaseY = (-1 * ((phaseY) / Math.PI * 18));
                                phaseY = _Graph.GetY(phaseY);
                                // Infinite Y values are dropped, as in the magnitude curve.
                                if (phaseY != Double.PositiveInfinity && phaseY != Double.NegativeInfinity)
                                {
                                    if (i == 0)
                                        figure.StartPoint = new Point(i, phaseY);
                                    else
                                        figure.Segments.Add(new LineSegment(new Point(i, phaseY), true));
                                }
                            }
                        }
                        // With no segments, a flat zero line across the chart is always added.
                        if (figure.Segments.Count == 0)
                            figure.Segments.Add(new LineSegment(new Point(_Graph.ChartWidth, _Graph.GetY(0)), true));
                        _phasePath.Figures.Add(figure);
                    }
                }
                return _phasePath;
            }
            set
            {
                // Assigned only null within this class. The notice is raised under PhasePathLock,
                // so a same-thread reader rebuilds the path immediately.
                lock (PhasePathLock)
                {
                    _phasePath = value;
                    RaisePropertyChanged("PhasePath");
                }
            }
        }

        /// <summary>
        /// The currently selected filter.
        /// </summary>
        public FilterVM SelectedFilter
        {
            get { return _selectedFilter; }
            // Clears the old filter's Selected flag before storing the new one. Assigning null
            // clears the current selection.
            set
            {
                if (_selectedFilter != null)
                    _selectedFilter.Selected = false;
                _selectedFilter = value;
                if (_selectedFilter != null)
                    _selectedFilter.Selected = true;

                RaisePropertyChanged("SelectedFilter");
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            // Also raises the three styling properties, because they are computed from this flag
            // and have no setters of their own.
            set
            {
                _isSelected = value;

                RaisePropertyChanged("FilterPathThickness");
                RaisePropertyChanged("FilterPathColor");
                RaisePropertyChanged("ZIndex");
                RaisePropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// A selected container draws 2 units wide, in red, at ZIndex 99. An unselected one draws 1
        /// unit wide, in black, at ZIndex 1.
        /// </summary>
        public double FilterPathThickness
        {
            get { return IsSelected ? 2 : 1; }
        }
        public Brush FilterPathColor
        {
            get { return IsSelected ? Brushes.Red : Brushes.Black; }
        }
        public int ZIndex { get { return IsSelected ? 99 : 1; } }

        /// <summary>
        /// Required for avoiding out of bounds issues.
        /// </summary>
        public Rect ClippingRect
        {
            // Rebuilt on every read from the graph's current size. Its change notice comes from
            // graph_PropertyChanged.
            get { return new Rect(0, 0, _Graph.ChartWidth, _Graph.ChartHeight); }
        }

        #endregion

        public override string ToString()
        {
            // Lets the container appear as the selected channel's name wherever it is converted to
            // text.
            return _SelectedChannel.Name;
        }
        private bool _IsPhasePathVisible;
        public bool IsPhasePathVisible 
        { 
            get
            { 
                return _IsPhasePathVisible;
            } 
            set
            { 
                // Only gates building. Changing it raises its own notice, but it neither clears
                // nor re-announces PhasePath.
                _IsPhasePathVisible = value;
                RaisePropertyChanged("IsPhasePathVisible");
            } 
        }

        /// <summary>
        /// The magnitude curve is visible by default, unlike the phase curve, which the constructor
        /// hides.
        /// </summary>
        private bool _IsFilterPathVisible = true;
        public bool IsFilterPathVisible
        {
            get
            {
                return _IsFilterPathVisible;
            }
            set
            {
                // Like the phase flag, this does not clear or re-announce FilterPath, so a path
                // built earlier is still returned.
                _IsFilterPathVisible = value;
                RaisePropertyChanged("IsFilterPathVisible");
            }
        }

        /// <summary>
        /// Passed by value to each FilterVM model in the constructor.
        /// </summary>
        public bool IsAutoSync { get; set; }

        #region Support Methods

        /// <summary>
        /// Calculates the real and imaginary portions of the transfer function
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="filterVM"></param>
        /// <returns></returns>
        private Complex ComplexGain(double frequency, FilterVM filterVM)
        {
            // Helper class to calculate the transfer function
            Complex Numerator = new Complex(0, 0);
            // Numerator, cM1, Denominator and cM2 are reused across the stage loop. Their parts
            // are reassigned on each pass.
            Complex cM1 = new Complex(0, 0);
            Complex Denominator = new Complex(0, 0);
            Complex cM2 = new Complex(0, 0);

            // One result slot per cascaded section. The second slot is used only for the three
            // cascaded filter types.
            Complex[] ComplexGainArray= new Complex[2] { new Complex(0, 0), new Complex(0, 0) };

            // Transfer function constants
            double SampleRateFrequency =
              Math.Pow(10, Math.Log10(frequency)) / SampleRate;
            // SV1 to SV4 are cos ω, cos 2ω, sin ω and sin 2ω, where ω = 2π·frequency/48000 is the
            // point where the curve is sampled, not the filter setting. SampleRateFrequency is
            // simply frequency/48000 for any positive frequency, since 10^log10 undoes itself.
            double SV1 = Math.Cos(2.0 * Math.PI * SampleRateFrequency);
            double SV2 = Math.Cos(4.0 * Math.PI * SampleRateFrequency);
            double SV3 = Math.Sin(2.0 * Math.PI * SampleRateFrequency);
            double SV4 = Math.Sin(4.0 * Math.PI * SampleRateFrequency);
            
            // Overwritten by the switch. It is the index of the last section to evaluate.
            var Index = 0; //2nd Order filter only

            // Butterworth, Bessel and Linkwitz-Riley are stored as two sections and read both
            // column pairs. Every other type reads only columns 0 and 1.
            switch ((EFilterType)filterVM.FilterType)
            {
                case EFilterType.LinkwitzRiley:
                case EFilterType.Bessel:
                case EFilterType.Butterworth:
                    Index = 1; //Two cascaded stages
                    break;
                default:
                    Index = 0; //2nd Order filter only
                    break;
            }

            // Section iIndex reads numerator column 2·iIndex and denominator column 2·iIndex+1.
            for (int iIndex = 0; iIndex <= Index; iIndex++)
            {
                // G(W)
                Numerator.Im = 0d;
                // Numerator is b0 + b1·e^{jω} + b2·e^{j2ω}, with its real part here and its
                // imaginary part in cM1. Example: a LowPass at 12000 Hz evaluated at 12000 Hz has
                // ω = π/2, and its coefficients 0.2929, 0.5858 and 0.2929 give 0.5858j.
                Numerator.Re = Matrices[filterVM][0, iIndex * 2] + Matrices[filterVM][1, iIndex * 2] * SV1
                  + Matrices[filterVM][2, iIndex * 2] * SV2;
                cM1.Im = Matrices[filterVM][1, iIndex * 2] * SV3
                  + Matrices[filterVM][2, iIndex * 2] * (SV4);
                cM1.Re = 0.0;
                Numerator = Numerator + cM1;
                // H(W)
                Denominator.Im = 0.0;
                // Denominator is 1 + a1·e^{jω} + a2·e^{j2ω}. Row 0 of the denominator column is
                // not read, because the constant 1 stands in for it. Every matrix method writes
                // that entry as 1 or as an expression equal to 1 after normalization. In the
                // LowPass example, a1 = 0 and a2 = 0.1716, so the denominator is 0.8284 and |H| =
                // 0.7071, about -3 dB.
                Denominator.Re = 1d + Matrices[filterVM][1, iIndex * 2 + 1] * SV1
                  + Matrices[filterVM][2, iIndex * 2 + 1] * SV2;
                cM2.Im = Matrices[filterVM][1, iIndex * 2 + 1] * SV3
                  + Matrices[filterVM][2, iIndex * 2 + 1] * (SV4);
                Denominator = Denominator + cM2;
                // X(W)=G(W)/H(W)
                ComplexGainArray[iIndex] = Numerator / Denominator;
            }

            // For cascaded types the two section responses are multiplied. For a 12 dB/oct
            // Butterworth or Bessel, the second section is 1 over 1 with zero higher terms, so it
            // evaluates to exactly 1.
            if (Index==1) //Two cascaded stages
                return ComplexGainArray[0] * ComplexGainArray[1];
            else 
                return ComplexGainArray[0];

        }

        /// <summary>
        /// Based on the type of filter recalculate coefficiant matrix and store it into Matrices[filterVM] dictionary
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateMatrix(FilterVM filterVM)
        {
            // Each case rewrites Matrices[filterVM] from the filter's current Frequency, gain,
            // bandwidth, slope and subtype. Types without a case, such as None, leave the matrix
            // unchanged, and both curves skip None filters anyway.
            switch ((EFilterType)filterVM.FilterType)
            {
                case EFilterType.AllPass:
                    UpdateAllPassMatrix(filterVM);
                    break;

                case EFilterType.Bessel:
                    UpdateBesselMatrix(filterVM);
                    break;

                case EFilterType.Butterworth:
                    UpdateButterworthMatrix(filterVM);
                    break;

                case EFilterType.CDHorn:
                    UpdateCDHornMatrix(filterVM);
                    break;

                case EFilterType.HighPass:
                    UpdateHighPassMatrix(filterVM);
                    break;

                case EFilterType.HighShelving:
                    UpdateHighShelvingMatrix(filterVM);
                    break;

                case EFilterType.LinkwitzRiley:
                    UpdateLinkwitzMatrix(filterVM);
                    break;

                case EFilterType.LowPass:
                    UpdateLowPassMatrix(filterVM);
                    break;

                case EFilterType.LowShelving:
                    UpdateLowShelvingMatrix(filterVM);
                    break;

                case EFilterType.Notch:
                    UpdateNotchMatrix(filterVM);
                    break;

                case EFilterType.PEQ:
                    UpdatePEQMatrix(filterVM);
                    break;
            }
        }

        /// <summary>
        /// Returns the angle of C in [0, 2π). Axis cases are handled directly, and otherwise
        /// negative arctangent results are moved up by 2π. Example: C = -1 - 1j gives Atan2 =
        /// -3π/4, which is returned as 5π/4.
        /// </summary>
        private static double ComplexAmp(Complex C)
        {
            double phaseY = 0;
            // Uses exact zero tests. A purely imaginary value gets π/2 or 3π/2, and 0 + 0j gets 0.
            if (C.Re == 0)
            {
                if (C.Im > 0)
                {
                    phaseY = (double)(Math.PI / 2);
                }
                else if (C.Im < 0)
                {
                    phaseY = (double)(3 * Math.PI / 2);
                }
                else
                {
                    phaseY = 0;
                }
            }
            else if (C.Im == 0)
            {
                if (C.Re > 0)
                {
                    phaseY = 0;
                }
                else
                {
                    phaseY = Math.PI;
                }
            }
            else
            {
                // Both parts are non-zero here, so ESBArcTan reduces to Math.Atan2(Im, Re) in (-π,
                // π).
                phaseY = ESBArcTan(C.Re, C.Im);
                if (phaseY < 0)
                {
                    if (C.Im < 0)
                        phaseY += 2 * Math.PI;
                    else
                        phaseY += Math.PI;
                }
                else if (C.Im < 0)
                    phaseY += Math.PI;
            }
            return phaseY;
        }

        /// <summary>
        /// Takes x first and then y, the reverse of Math.Atan2's argument order. Zero inputs are
        /// mapped explicitly: (0, 0) yields 0, a zero x yields ±π/2, and a zero y yields 0 or π.
        /// </summary>
        private static double ESBArcTan(double x, double y)
        {
            double result;
            if (FloatIsZero(x))
            {
                if (FloatIsZero(y))
                {
                    result = 0.0;
                }
                else if (y > 0)
                {
                    result = Math.PI / 2;
                }
                else
                {
                    result = -(Math.PI / 2);
                }
            }
            else
            {
                if (FloatIsZero(y))
                {
                    result = !(x > 0) ? Math.PI : 0.0;
                }
                else
                {
                    result = Math.Atan2(y, x);
                }
            }

            return result;
        }
        private static bool FloatIsZero(double x)
        {
            // Double.Epsilon is the smallest positive double, so this is true only for +0 and -0.
            return Math.Abs(x) < Double.Epsilon;
        }

        private static double Ln(double x)
        {
            // Natural logarithm.
            return Math.Log(x, Math.E);
        }

        private static double ArcSinh(double x)
        {
            // Inverse hyperbolic sine, ln(x + √(x²+1)), used by QToBandwidth.
            return Ln(x + Math.Sqrt(x * x + 1));
        }

        private static double Square(double x)
        {
            return x * x;
        }

        public static double BandwidthToQ(double bandwidth)
        {
            // Converts a bandwidth in octaves to Q via 1/(2·sinh(ln2/2·bw)), then passes the
            // result to RoundInc with a 0.0001 step. One octave gives sinh(0.3466) = 0.3536, so Q
            // ≈ 1.4142.
            return Controls.ControlsCommon.RoundInc(1d / (2 * Math.Sinh(Ln(2) / 2 * bandwidth)), 0.0001);
        }

        public static double QToBandwidth(double q)
        {
            // Inverse of BandwidthToQ: 2·asinh(1/(2q))/ln2, also passed to RoundInc with a 0.0001
            // step. q = 1.4142 returns 1.0.
            return Controls.ControlsCommon.RoundInc(2 * ArcSinh(1 / (2 * q)) * (1 / Ln(2)), 0.0001);
        }

        private static double Omega(CFilter filter)
        {
            // Normalized angular frequency 2π·f/48000 of a filter, so 1000 Hz gives about 0.1309
            // rad. CDHorn filters ignore Frequency here and always use 23000 Hz, about 3.0107 rad.
            if (filter.FilterType == (int)EFilterType.CDHorn) //CD Horn EQ
                return 2 * Math.PI * CDHornSampleRate / SampleRate;
            else
                return 2.0 * Math.PI * ((double)filter.Frequency / SampleRate);
        }

        private static double Alpha(double q, CFilter filter)
        {
            // The sin(ω)/(2q) term shared by the biquad formulas. A smaller q gives a larger
            // alpha.
            return Math.Sin(Omega(filter)) / (2 * q);
        }

        private static double dBToL(CFilter filter)
        {
            // Linear amplitude 10^(dB/20) of FilterGain, so 6 dB gives about 1.995. For CDHorn the
            // dB value comes from the filter frequency instead: 1000 Hz gives 84.535 - 59.481 =
            // 25.054 dB, about 17.9 linear.
            var dB = (double)filter.FilterGain;
            if (filter.FilterType == (int)EFilterType.CDHorn)
                dB = -19.827 * Math.Log10((double)filter.Frequency) + 84.535;

            return Math.Pow(10, (dB / 20));
        }

        private static double GetA(CFilter filter)
        {
            // Square root of the linear gain, which is 10^(gain/40). For example, 6 dB gives about
            // 1.4125.
            return Math.Sqrt(Math.Pow(10, (double)filter.FilterGain / 20));
        }

        private static double Beta(CFilter filter)
        {
            double A = GetA(filter);
            // This simplifies to √(2A), since (A²+1) - (A-1)² = 2A. At 0 dB, A = 1 and Beta is √2.
            return Math.Sqrt(((Square(A) + 1) / 1) - (Square(A - 1)));
        }

        #endregion
        #region Matrix Update Methods

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter AllPass in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateAllPassMatrix(FilterVM filterVM)
        {
            // Uses a fixed Q of √2/2. The numerator is the denominator with its rows reversed, so
            // |H| is 1 at every frequency and only the phase changes.
            double alpha = Alpha(Math.Sqrt(2) / 2, filterVM.Filter);
            double cos = Math.Cos(Omega(filterVM.Filter));
            double temp = 1 / (1 + alpha);

            Matrices[filterVM][0, 0] = (1 - alpha) * temp;
            Matrices[filterVM][1, 0] = -2 * cos * temp;
            Matrices[filterVM][2, 0] = (1 + alpha) * temp;

            Matrices[filterVM][0, 1] = (1 + alpha) * temp;
            Matrices[filterVM][1, 1] = -2 * cos * temp;
            Matrices[filterVM][2, 1] = (1 - alpha) * temp;
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter LowPass in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateLowPassMatrix(FilterVM filterVM)
        {
            // Second-order lowpass with a fixed Q of √2/2. At 12000 Hz, cos = 0, alpha = 0.7071
            // and temp = 0.5858, giving b = 0.2929, 0.5858, 0.2929 and a1 = 0, a2 = 0.1716.
            double alpha = Alpha(Math.Sqrt(2) / 2, filterVM.Filter);
            double cos = Math.Cos(Omega(filterVM.Filter));

            double temp = 1 / (1 + alpha);

            // Column 0 holds b0, b1 and b2, and column 1 holds 1, a1 and a2, all divided by 1 +
            // alpha.
            Matrices[filterVM][0, 0] = (1 - cos) / 2 * temp;
            Matrices[filterVM][1, 0] = (1 - cos) * temp;
            Matrices[filterVM][2, 0] = (1 - cos) / 2 * temp;

            Matrices[filterVM][0, 1] = (1 + alpha) * temp;
            Matrices[filterVM][1, 1] = -2 * cos * temp;
            Matrices[filterVM][2, 1] = (1 - alpha) * temp;
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter HighPass in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateHighPassMatrix(FilterVM filterVM)
        {
            // Mirror of the lowpass, with (1 + cos) in the numerator and a negative middle term.
            // The denominator is the same.
            double alpha = Alpha(Math.Sqrt(2) / 2, filterVM.Filter);
            double cos = Math.Cos(Omega(filterVM.Filter));

            double temp = 1 / (1 + alpha);

            Matrices[filterVM][0, 0] = (1 + cos) / 2 * temp;
            Matrices[filterVM][1, 0] = -(1 + cos) * temp;
            Matrices[filterVM][2, 0] = (1 + cos) / 2 * temp;

            Matrices[filterVM][0, 1] = (1 + alpha) * temp;
            Matrices[filterVM][1, 1] = -2 * cos * temp;
            Matrices[filterVM][2, 1] = (1 - alpha) * temp;
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter PEQ in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency, bandwidth, gain</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdatePEQMatrix(FilterVM filterVM)
        {
            // Linear gain from FilterGain via dBToL.
            double tempL = dBToL(filterVM.Filter);
            double cos = Math.Cos(Omega(filterVM.Filter));
            double g = 0.0;
            double tan = 0.0;
            double c = 0.0;

            // g is an intermediate level between 1 and L. It is √((1+L²)/2) for L from 0.5 up to
            // 2, L/√2 at or above 2, and √2·L below 0.5. At L = 2, g = √2.
            if (tempL > 1)
            {
                if (tempL < 2)
                {
                    g = Math.Sqrt((1 + Math.Pow(tempL, 2.0)) / 2.0);
                }
                else
                {
                    g = Math.Sqrt(Math.Pow(tempL, 2.0) / 2.0);
                }
            }
            else
            {
                if (tempL < 0.5)
                {
                    g = Math.Sqrt(2.0 * Math.Pow(tempL, 2.0));
                }
                else
                {
                    g = Math.Sqrt((1 + Math.Pow(tempL, 2.0)) / 2.0);
                }
            }

            // Above a ratio of 0.1 between frequency and 48000·Q, the tangent is replaced by a
            // bounded scaled sine. Below it, the exact tangent of π·f/(48000·Q) is used. For
            // example, 1000 Hz at one octave (Q 1.4142) gives a ratio of 0.0147 and tan ≈ 0.0463.
            if ((double)filterVM.Frequency / (SampleRate * BandwidthToQ((double)filterVM.Bandwidth)) > 0.1)
            {
                tan = 1.5 / (2 * BandwidthToQ((double)filterVM.Bandwidth)) * Math.Sin(2 * Math.PI * (double)filterVM.Frequency * 0.7 / SampleRate);
            }
            else
            {
                tan = Math.Tan(Math.PI * (double)filterVM.Frequency / (SampleRate * BandwidthToQ((double)filterVM.Bandwidth)));
            }

            // A gain of exactly 0 dB makes L = 1 and g = 1, which would put 0/0 under the root.
            // Setting c = 0 instead makes the numerator and denominator equal, so the section is
            // flat.
            if (filterVM.FilterGain == 0.0M)
            {
                c = 0.0;
            }
            else
            {
                // At L = 2 and g = √2 the root is √(1/2) = 0.7071, so c = 0.7071·tan. For a cut at
                // L = 0.5, g² - 1 and L² - g² are both -0.375, so c = tan.
                c = Math.Sqrt((Math.Pow(g, 2) - 1) / (Math.Pow(tempL, 2.0) - Math.Pow(g, 2.0))) * tan;
            }
            // Both columns share the middle term -2cos/(1+c). Only the outer numerator terms carry
            // the gain L.
            Matrices[filterVM][0, 0] = (1 + tempL * c) / (1 + c);
            Matrices[filterVM][1, 0] = -2 * (cos / (1 + c));
            Matrices[filterVM][2, 0] = (1 - tempL * c) / (1 + c);

            Matrices[filterVM][0, 1] = 1;
            Matrices[filterVM][1, 1] = -2 * (cos / (1 + c));
            Matrices[filterVM][2, 1] = (1 - c) / (1 + c);
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter HighShelving in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency, gain</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateHighShelvingMatrix(FilterVM filterVM)
        {
            // A = 10^(gain/40) and beta = √(2A). At 0 dB, A = 1 gives b0 = 1, b1 = a1 and b2 = a2,
            // so the shelf is flat.
            double A = GetA(filterVM.Filter);
            double cos = Math.Cos(Omega(filterVM.Filter));
            double beta = Beta(filterVM.Filter);
            double sin = Math.Sin(Omega(filterVM.Filter));

            // All six coefficients are divided by this a0 term, so column 1 row 0 comes out as 1.
            double temp = 1 / ((A + 1) - (A - 1) * cos + beta * sin);

            Matrices[filterVM][0, 0] = A * ((A + 1) + (A - 1) * cos + beta * sin) * temp;
            Matrices[filterVM][1, 0] = -2 * A * ((A - 1) + (A + 1) * cos) * temp;
            Matrices[filterVM][2, 0] = A * ((A + 1) + (A - 1) * cos - beta * sin) * temp;

            Matrices[filterVM][0, 1] = (A + 1 - (A - 1) * cos + beta * sin) * temp;
            Matrices[filterVM][1, 1] = 2 * ((A - 1 - (A + 1) * cos)) * temp;
            Matrices[filterVM][2, 1] = (A + 1 - (A - 1) * cos - beta * sin) * temp;
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter LowShelving in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency, gain</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateLowShelvingMatrix(FilterVM filterVM)
        {
            // Same construction as the high shelf, with the signs of the (A - 1)·cos terms swapped
            // and the same 0 dB flat case.
            double A = GetA(filterVM.Filter);
            double cos = Math.Cos(Omega(filterVM.Filter));
            double beta = Beta(filterVM.Filter);
            double sin = Math.Sin(Omega(filterVM.Filter));

            // Dividing by a0 again makes column 1 row 0 equal to 1.
            double temp = 1 / ((A + 1) + (A - 1) * cos + beta * sin);

            Matrices[filterVM][0, 0] = A * ((A + 1) - (A - 1) * cos + beta * sin) * temp;
            Matrices[filterVM][1, 0] = 2 * A * ((A - 1) - (A + 1) * cos) * temp;
            Matrices[filterVM][2, 0] = A * ((A + 1) - (A - 1) * cos - beta * sin) * temp;

            Matrices[filterVM][0, 1] = ((A + 1) + (A - 1) * cos + beta * sin) * temp;
            Matrices[filterVM][1, 1] = -2 * ((A - 1) + (A + 1) * cos) * temp;
            Matrices[filterVM][2, 1] = ((A + 1) + (A - 1) * cos - beta * sin) * temp;
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter Butterworth in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency, subtype, slope</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateButterworthMatrix(FilterVM filterVM)
        {
            double cos = Math.Cos(Omega(filterVM.Filter));
            // q ≈ 0.5412 is the Q of the second section at 24 dB/oct. The first section uses
            // 1.3065629649.
            double q = (Math.Sqrt(2) / 2.6131259298); //0.541196100
            double alpha = 0;
            double temp = 0;

            // Each slope and subtype pair fills both column pairs and returns. Any other slope or
            // subtype leaves the matrix as it was.
            if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer12Dbps)
            {
                alpha = Alpha(Math.Sqrt(2) / 2, filterVM.Filter);
                temp = 1 / (1 + alpha);
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    Matrices[filterVM][0, 0] = (1 - cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = (1 - cos) * temp;
                    Matrices[filterVM][2, 0] = (1 - cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    // The second section is set to 1 over 1 with zero higher terms, so ComplexGain
                    // returns exactly 1 for it and the cascade is just the 12 dB/oct biquad.
                    Matrices[filterVM][0, 2] = 1;
                    Matrices[filterVM][1, 2] = 0;
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = 0;
                    Matrices[filterVM][2, 3] = 0;

                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    Matrices[filterVM][0, 0] = (1 + cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = -(1 + cos) * temp;
                    Matrices[filterVM][2, 0] = (1 + cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    Matrices[filterVM][0, 2] = 1;
                    Matrices[filterVM][1, 2] = 0;
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = 0;
                    Matrices[filterVM][2, 3] = 0;

                    return;
                }
            }
            else if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer18Dbps)
            {
                // 18 dB/oct uses a Q = 1 biquad followed by a first-order section.
                alpha = Alpha(1, filterVM.Filter);
                temp = 1 / (1 + alpha);
                // This is K, the cotangent of ω/2. The first-order lowpass section uses b0 = b1 =
                // 1/(1+K) and a1 = (1-K)/(1+K). At 12000 Hz, K = 1, so b0 = b1 = 0.5 and a1 = 0.
                double tan = 1 / Math.Tan(Omega(filterVM.Filter) / 2);
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    Matrices[filterVM][0, 0] = (1 - cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = (1 - cos) * temp;
                    Matrices[filterVM][2, 0] = (1 - cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    Matrices[filterVM][0, 2] = 1 / (1 + tan);
                    Matrices[filterVM][1, 2] = 1 / (1 + tan);
                    // Row 2 of both columns is 0, so ComplexGain keeps only the constant and
                    // e^{jω} terms, making the section first order.
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 3] = 0;


                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    Matrices[filterVM][0, 0] = (1 + cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = -(1 + cos) * temp;
                    Matrices[filterVM][2, 0] = (1 + cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    // First-order highpass section with K/(1+K) and -K/(1+K) in the numerator and
                    // the same denominator as the lowpass.
                    Matrices[filterVM][0, 2] = tan / (1 + tan);
                    Matrices[filterVM][1, 2] = -tan / (1 + tan);
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 3] = 0;


                    return;
                }

            }
            else if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer24Dbps)
            {
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    // 24 dB/oct uses two biquads, with Q = 1.3065629649 here and q for the second.
                    // alpha and temp are recomputed between them.
                    alpha = Alpha(1.3065629649, filterVM.Filter);
                    temp = 1 / (1 + alpha);
                    Matrices[filterVM][0, 0] = (1 - cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = (1 - cos) * temp;
                    Matrices[filterVM][2, 0] = (1 - cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    alpha = Alpha(q, filterVM.Filter);
                    temp = 1 / (1 + alpha);

                    Matrices[filterVM][0, 2] = (1 - cos) / 2 * temp;
                    Matrices[filterVM][1, 2] = (1 - cos) * temp;
                    Matrices[filterVM][2, 2] = (1 - cos) / 2 * temp;

                    Matrices[filterVM][0, 3] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 3] = -2 * cos * temp;
                    Matrices[filterVM][2, 3] = (1 - alpha) * temp;

                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    // Highpass counterpart with the same two Q values and recomputation order.
                    alpha = Alpha(1.3065629649, filterVM.Filter);
                    temp = 1 / (1 + alpha);
                    Matrices[filterVM][0, 0] = (1 + cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = -(1 + cos) * temp;
                    Matrices[filterVM][2, 0] = (1 + cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    alpha = Alpha(q, filterVM.Filter);
                    temp = 1 / (1 + alpha);

                    Matrices[filterVM][0, 2] = (1 + cos) / 2 * temp;
                    Matrices[filterVM][1, 2] = -(1 + cos) * temp;
                    Matrices[filterVM][2, 2] = (1 + cos) / 2 * temp;

                    Matrices[filterVM][0, 3] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 3] = -2 * cos * temp;
                    Matrices[filterVM][2, 3] = (1 - alpha) * temp;

                    return;
                }
            }
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter Linkwitz in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency, subtype, slope</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateLinkwitzMatrix(FilterVM filterVM)
        {
            double alpha = 0;
            double cos = Math.Cos(Omega(filterVM.Filter));
            // K = cot(ω/2), used by the 12 dB/oct first-order sections.
            double tan = 1 / Math.Tan(Omega(filterVM.Filter) / 2);
            double std = Math.Sqrt(2) / 2;
            double temp = 0;

            // At 12 dB/oct the same first-order section is written into both column pairs, so the
            // cascade is its square.
            if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer12Dbps)
            {
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    Matrices[filterVM][0, 0] = 1 / (1 + tan);
                    Matrices[filterVM][1, 0] = 1 / (1 + tan);
                    Matrices[filterVM][2, 0] = 0;

                    Matrices[filterVM][0, 1] = 1;
                    Matrices[filterVM][1, 1] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 1] = 0;

                    Matrices[filterVM][0, 2] = 1 / (1 + tan);
                    Matrices[filterVM][1, 2] = 1 / (1 + tan);
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 3] = 0;

                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    // Highpass form of the same first-order section, also written twice.
                    Matrices[filterVM][0, 0] = tan / (1 + tan);
                    Matrices[filterVM][1, 0] = -tan / (1 + tan);
                    Matrices[filterVM][2, 0] = 0;

                    Matrices[filterVM][0, 1] = 1;
                    Matrices[filterVM][1, 1] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 1] = 0;

                    Matrices[filterVM][0, 2] = tan / (1 + tan);
                    Matrices[filterVM][1, 2] = -tan / (1 + tan);
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 3] = 0;

                    return;
                }
            }
            else if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer24Dbps)
            {
                // At 24 dB/oct one Q = √2/2 biquad is written twice, squaring its response. alpha
                // and temp are shared by both sections.
                alpha = Alpha(std, filterVM.Filter);
                temp = 1 / (1 + alpha);
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    Matrices[filterVM][0, 0] = (1 - cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = (1 - cos) * temp;
                    Matrices[filterVM][2, 0] = (1 - cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    Matrices[filterVM][0, 2] = (1 - cos) / 2 * temp;
                    Matrices[filterVM][1, 2] = (1 - cos) * temp;
                    Matrices[filterVM][2, 2] = (1 - cos) / 2 * temp;

                    Matrices[filterVM][0, 3] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 3] = -2 * cos * temp;
                    Matrices[filterVM][2, 3] = (1 - alpha) * temp;

                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    Matrices[filterVM][0, 0] = (1 + cos) / 2 * temp;
                    Matrices[filterVM][1, 0] = -(1 + cos) * temp;
                    Matrices[filterVM][2, 0] = (1 + cos) / 2 * temp;

                    Matrices[filterVM][0, 1] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 1] = -2 * cos * temp;
                    Matrices[filterVM][2, 1] = (1 - alpha) * temp;

                    Matrices[filterVM][0, 2] = (1 + cos) / 2 * temp;
                    Matrices[filterVM][1, 2] = -(1 + cos) * temp;
                    Matrices[filterVM][2, 2] = (1 + cos) / 2 * temp;

                    Matrices[filterVM][0, 3] = (1 + alpha) * temp;
                    Matrices[filterVM][1, 3] = -2 * cos * temp;
                    Matrices[filterVM][2, 3] = (1 - alpha) * temp;

                    return;
                }
            }
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter Bessel in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency, subtype, slope</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateBesselMatrix(FilterVM filterVM)
        {
            double r = 0;
            double tempW = 0;
            double tan = 0;
            if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer12Dbps)
            {
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    // The lowpass warps ω by a fixed factor and clamps it to 0.99π. At 20000 Hz, ω
                    // = 2.618 becomes 3.335, which is clamped to 3.110.
                    tempW = Omega(filterVM.Filter) * 1.274;
                    if (tempW > Math.PI * 0.99)
                        tempW = Math.PI * 0.99d;

                    // r normalizes by 1 + sin/1.1547344110854503, making column 1 row 0 equal to
                    // 1.
                    r = 1 / (1 + Math.Sin(tempW) / 1.1547344110854503);

                    Matrices[filterVM][0, 0] = (1 - Math.Cos(tempW)) / 2 * r;
                    Matrices[filterVM][1, 0] = (1 - Math.Cos(tempW)) * r;
                    Matrices[filterVM][2, 0] = (1 - Math.Cos(tempW)) / 2 * r;

                    Matrices[filterVM][0, 1] = (1 + Math.Sin(tempW) / 1.1547344110854503) * r;
                    Matrices[filterVM][1, 1] = -2 * Math.Cos(tempW) * r;
                    Matrices[filterVM][2, 1] = (1 - Math.Sin(tempW) / 1.1547344110854503) * r;

                    // Unity second section, as in the 12 dB/oct Butterworth.
                    Matrices[filterVM][0, 2] = 1;
                    Matrices[filterVM][1, 2] = 0;
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = 0;
                    Matrices[filterVM][2, 3] = 0;
                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    // The highpass divides ω by the same factor instead and has no clamp. Omega is
                    // recomputed at each use.
                    r = 1 / (1 + Math.Sin(Omega(filterVM.Filter) / 1.274) / 1.1547344110854503);
                    Matrices[filterVM][0, 0] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.274)) / 2 * r;
                    Matrices[filterVM][1, 0] = -(1 + Math.Cos(Omega(filterVM.Filter) / 1.274)) * r;
                    Matrices[filterVM][2, 0] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.274)) / 2 * r;

                    Matrices[filterVM][0, 1] = (1 + Math.Sin(Omega(filterVM.Filter) / 1.274) / 1.1547344110854503) * r;
                    Matrices[filterVM][1, 1] = -2 * Math.Cos(Omega(filterVM.Filter) / 1.274) * r;
                    Matrices[filterVM][2, 1] = (1 - Math.Sin(Omega(filterVM.Filter) / 1.274) / 1.1547344110854503) * r;

                    Matrices[filterVM][0, 2] = 1;
                    Matrices[filterVM][1, 2] = 0;
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = 0;
                    Matrices[filterVM][2, 3] = 0;
                    return;
                }
            }
            else if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer18Dbps)
            {
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    // 18 dB/oct lowpass: a biquad at ω·1.454 and a first-order section at ω·1.328,
                    // with each angle clamped to 0.99π.
                    tempW = Omega(filterVM.Filter) * 1.454;
                    if (tempW > Math.PI * 0.99)
                        tempW = Math.PI * 0.99d;
                    r = 1 / (1 + Math.Sin(tempW) / 1.38217000691085);

                    Matrices[filterVM][0, 0] = (1 - Math.Cos(tempW)) / 2 * r;
                    Matrices[filterVM][1, 0] = (1 - Math.Cos(tempW)) * r;
                    Matrices[filterVM][2, 0] = (1 - Math.Cos(tempW)) / 2 * r;

                    Matrices[filterVM][0, 1] = (1 + Math.Sin(tempW) / 1.38217000691085) * r;
                    Matrices[filterVM][1, 1] = -2 * Math.Cos(tempW) * r;
                    Matrices[filterVM][2, 1] = (1 - Math.Sin(tempW) / 1.38217000691085) * r;

                    tempW = Omega(filterVM.Filter) * 1.328;
                    if (tempW > Math.PI * 0.99)
                        tempW = Math.PI * 0.99d;
                    // Cotangent of half the warped angle, as in the first-order sections
                    // elsewhere.
                    tan = 1 / Math.Tan(tempW / 2);
                    Matrices[filterVM][0, 2] = 1 / (1 + tan);
                    Matrices[filterVM][1, 2] = 1 / (1 + tan);
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 3] = 0;

                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    ///First filter table
                    r = 1 / (1 + Math.Sin(Omega(filterVM.Filter) / 1.454) / 1.38217000691085);

                    // Highpass biquad at ω/1.454, normalized by r the same way.
                    Matrices[filterVM][0, 0] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.454)) / 2 * r;
                    Matrices[filterVM][1, 0] = -(1 + Math.Cos(Omega(filterVM.Filter) / 1.454)) * r;
                    Matrices[filterVM][2, 0] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.454)) / 2 * r;

                    Matrices[filterVM][0, 1] = (1 + Math.Sin(Omega(filterVM.Filter) / 1.454) / 1.38217000691085) * r;
                    Matrices[filterVM][1, 1] = -2 * Math.Cos(Omega(filterVM.Filter) / 1.454) * r;
                    Matrices[filterVM][2, 1] = (1 - Math.Sin(Omega(filterVM.Filter) / 1.454) / 1.38217000691085) * r;

                    ///Second filter table
                    tan = 1 / Math.Tan(Omega(filterVM.Filter) / 1.328 / 2);
                    // First-order highpass section at ω/1.328, built from the cotangent just
                    // computed.
                    Matrices[filterVM][0, 2] = tan / (1 + tan);
                    Matrices[filterVM][1, 2] = -tan / (1 + tan);
                    Matrices[filterVM][2, 2] = 0;

                    Matrices[filterVM][0, 3] = 1;
                    Matrices[filterVM][1, 3] = (1 - tan) / (1 + tan);
                    Matrices[filterVM][2, 3] = 0;


                    return;
                }
            }
            else if (filterVM.FilterSlope == (int)EFilterSlope.SlopePer24Dbps)
            {
                if (filterVM.FilterSubType == (int)EFilterSubType.LowPass)
                {
                    // 24 dB/oct lowpass: two biquads at ω·1.436 and ω·1.61, each with its own
                    // divisor and with each angle clamped to 0.99π.
                    tempW = Omega(filterVM.Filter) * 1.436;
                    if (tempW > Math.PI * 0.99)
                        tempW = Math.PI * 0.99d;
                    r = 1 / (1 + Math.Sin(tempW) / 1.0438413361169103);

                    Matrices[filterVM][0, 0] = (1 - Math.Cos(tempW)) / 2 * r;
                    Matrices[filterVM][1, 0] = (1 - Math.Cos(tempW)) * r;
                    Matrices[filterVM][2, 0] = (1 - Math.Cos(tempW)) / 2 * r;

                    Matrices[filterVM][0, 1] = (1 + Math.Sin(tempW) / 1.0438413361169103) * r;
                    Matrices[filterVM][1, 1] = -2 * Math.Cos(tempW) * r;
                    Matrices[filterVM][2, 1] = (1 - Math.Sin(tempW) / 1.0438413361169103) * r;


                    // tempW and r are recomputed for the second section.
                    tempW = Omega(filterVM.Filter) * 1.61;
                    if (tempW > Math.PI * 0.99)
                        tempW = Math.PI * 0.99d;
                    r = 1 / (1 + Math.Sin(tempW) / 1.6116035455278);
                    Matrices[filterVM][0, 2] = (1 - Math.Cos(tempW)) / 2 * r;
                    Matrices[filterVM][1, 2] = (1 - Math.Cos(tempW)) * r;
                    Matrices[filterVM][2, 2] = (1 - Math.Cos(tempW)) / 2 * r;

                    Matrices[filterVM][0, 3] = (1 + Math.Sin(tempW) / 1.6116035455278) * r;
                    Matrices[filterVM][1, 3] = -2 * Math.Cos(tempW) * r;
                    Matrices[filterVM][2, 3] = (1 - Math.Sin(tempW) / 1.6116035455278) * r;
                    return;
                }
                else if (filterVM.FilterSubType == (int)EFilterSubType.HighPass)
                {
                    ///First filter table
                    r = 1 / (1 + Math.Sin(Omega(filterVM.Filter) / 1.436) / 1.0438413361169103);
                    // Highpass counterparts at ω/1.436 and, below, ω/1.61, with no clamping.
                    Matrices[filterVM][0, 0] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.436)) / 2 * r;
                    Matrices[filterVM][1, 0] = -(1 + Math.Cos(Omega(filterVM.Filter) / 1.436)) * r;
                    Matrices[filterVM][2, 0] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.436)) / 2 * r;

                    Matrices[filterVM][0, 1] = (1 + Math.Sin(Omega(filterVM.Filter) / 1.436) / 1.0438413361169103) * r;
                    Matrices[filterVM][1, 1] = -2 * Math.Cos(Omega(filterVM.Filter) / 1.436) * r;
                    Matrices[filterVM][2, 1] = (1 - Math.Sin(Omega(filterVM.Filter) / 1.436) / 1.0438413361169103) * r;

                    ///Second filter table
                    r = 1 / (1 + Math.Sin(Omega(filterVM.Filter) / 1.61) / 1.6116035455278);
                    Matrices[filterVM][0, 2] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.61)) / 2 * r;
                    Matrices[filterVM][1, 2] = -(1 + Math.Cos(Omega(filterVM.Filter) / 1.61)) * r;
                    Matrices[filterVM][2, 2] = (1 + Math.Cos(Omega(filterVM.Filter) / 1.61)) / 2 * r;

                    Matrices[filterVM][0, 3] = (1 + Math.Sin(Omega(filterVM.Filter) / 1.61) / 1.6116035455278) * r;
                    Matrices[filterVM][1, 3] = -2 * Math.Cos(Omega(filterVM.Filter) / 1.61) * r;
                    Matrices[filterVM][2, 3] = (1 - Math.Sin(Omega(filterVM.Filter) / 1.61) / 1.6116035455278) * r;
                }
            }
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter Notch in dictionary Matrices[filterVM]. 
        /// <para>Parameters used to calculate coefficients: frequency, bandwidth</para>
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateNotchMatrix(FilterVM filterVM)
        {
            // Q comes from the bandwidth in octaves, so one octave gives Q ≈ 1.4142.
            double alpha = Alpha(BandwidthToQ((double)filterVM.Bandwidth), filterVM.Filter);
            double cos = Math.Cos(Omega(filterVM.Filter));
            double temp = 1 / (1 + alpha);

            // The numerator is 1, -2cos, 1 over the usual biquad denominator. At the filter's own
            // ω, e^{jω}(e^{-jω} - 2cos ω + e^{jω}) is zero, so the magnitude there drops to zero.
            Matrices[filterVM][0, 0] = 1 * temp;
            Matrices[filterVM][1, 0] = -2 * cos * temp;
            Matrices[filterVM][2, 0] = 1 * temp;

            Matrices[filterVM][0, 1] = (1 + alpha) * temp;
            Matrices[filterVM][1, 1] = -2 * cos * temp;
            Matrices[filterVM][2, 1] = (1 - alpha) * temp;
        }

        /// <summary>
        /// Calculates and fills in matrix coefficients for filter CDHorn in dictionary Matrices[filterVM]. 
        /// </summary>
        /// <param name="filterVM">identifier of the view model</param>
        private void UpdateCDHornMatrix(FilterVM filterVM)
        {
            // Uses 23000 Hz and q = √2/2 in place of Frequency and bandwidth. With the PEQ-style
            // formulas, only the gain from dBToL follows the filter frequency.
            double frequency = CDHornSampleRate;

            // At a filter frequency of 1000 Hz this is about 17.9.
            double tempL = dBToL(filterVM.Filter);

            // Omega also fixes the angle for CDHorn, so cos ≈ -0.9914 every time.
            double cos = Math.Cos(Omega(filterVM.Filter));
            double g = 0.0;
            double tan = 0.0;
            double c = 0.0;

            double q = Math.Sqrt(2) / 2;

            // Same choice of g as in UpdatePEQMatrix.
            if (tempL > 1)
            {
                if (tempL < 2)
                {
                    g = Math.Sqrt((1 + Math.Pow(tempL, 2.0)) / 2.0);
                }
                else
                {
                    g = Math.Sqrt(Math.Pow(tempL, 2.0) / 2.0);
                }
            }
            else
            {
                if (tempL < 0.5)
                {
                    g = Math.Sqrt(2.0 * Math.Pow(tempL, 2.0));
                }
                else
                {
                    g = Math.Sqrt((1 + Math.Pow(tempL, 2.0)) / 2.0);
                }
            }

            // 23000/(48000·0.7071) ≈ 0.678, so with these constants the scaled-sine branch is
            // always taken: tan = 1.0607·sin(2.1075) ≈ 0.912.
            if (frequency / (SampleRate * q) > 0.1)
            {
                tan = 1.5 / (2 * q) * Math.Sin(2 * Math.PI * frequency * 0.7 / SampleRate);
            }
            else
            {
                tan = Math.Tan(Math.PI * frequency / (SampleRate * q));
            }

            // Recomputes the CDHorn dB value from Frequency. Exactly 0 dB means L = 1 and g = 1,
            // which would put 0/0 under the root, so c = 0 and the section is flat.
            if (-19.827 * Math.Log10((double)filterVM.Frequency) + 84.535 == 0.0)
            {
                c = 0.0;
            }
            else
            {
                c = Math.Sqrt((Math.Pow(g, 2) - 1) / (Math.Pow(tempL, 2.0) - Math.Pow(g, 2.0))) * tan;
            }
            // Coefficients follow the same layout as the PEQ, with column 1 row 0 set to 1.
            Matrices[filterVM][0, 0] = (1 + tempL * c) / (1 + c);
            Matrices[filterVM][1, 0] = -2 * (cos / (1 + c));
            Matrices[filterVM][2, 0] = (1 - tempL * c) / (1 + c);

            Matrices[filterVM][0, 1] = 1;
            Matrices[filterVM][1, 1] = -2 * (cos / (1 + c));
            Matrices[filterVM][2, 1] = (1 - c) / (1 + c);
        }

        #endregion

        
    }
}
