using CommonUI.Properties;
using DmsProtocol_V1;
using Resources = CommonUI.Properties.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows.Media;
using Common;
using System.Globalization;
using BusinessModels.Interfaces;
using BusinessModels;
using System.Windows;
using ViewModelSupport;
using System.Threading.Tasks;

namespace CommonUI.Models
{
    /// <summary>
    /// Holds 83 channel rows and the markers that group them. Scans run through the command
    /// consumer when connected, otherwise as a timed simulation. Markers are ranked by a rolling
    /// signal total, and scans can be saved to and recalled from XML.
    /// </summary>
    public class RFScanModel : ViewModelBase
    {
        /// <summary>
        /// Keyed by marker Number 1–16. ChannelMarker.Number reads this table, so any other number
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, SolidColorBrush> ChannelColors = new Dictionary<int, SolidColorBrush>
        {
            { 1, (SolidColorBrush) new BrushConverter().ConvertFrom("#FFFDC2FC") },
            { 2, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF8AE5FA") },
            { 3, (SolidColorBrush) new BrushConverter().ConvertFrom("#FFFE0002") },
            { 4, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF7892C5") },
            { 5, (SolidColorBrush) new BrushConverter().ConvertFrom("#FFFE6700") },
            { 6, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF0B64BE") },
            { 7, (SolidColorBrush) new BrushConverter().ConvertFrom("#FFFFFF01") },
            { 8, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF00349A") },
            { 9, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF9801CC") },
            { 10, (SolidColorBrush) new BrushConverter().ConvertFrom("#FFC9AA8B") },
            { 11, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF006634") },
            { 12, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF850B48") },
            { 13, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF8D5522") },
            { 14, (SolidColorBrush) new BrushConverter().ConvertFrom("#EE2546") },
            { 15, (SolidColorBrush) new BrushConverter().ConvertFrom("#FFF369F1") },
            { 16, (SolidColorBrush) new BrushConverter().ConvertFrom("#FF0FBDBD") }
        };

        /// <summary>
        /// Max number of entries in the scan for histograms.
        /// </summary>
        private const int maxEntry = 60;
        /// <summary>
        /// RFChannels uses indexes 0–82. Frequencies are index + 2400, so valid frequencies run
        /// from 2400 to 2482.
        /// </summary>
        private const int maxChannelNumber = 83;

        private List<RFDataModel> _rfChannels;
        private bool isRecalled;
        private uint scanningSlot;
        private uint timeout = 1;
        private string recallDate;
        private bool isScanning;
        private ObservableCollection<ChannelMarker> markers;
        /// <summary>
        /// Maps channel index to marker 1–8, four channels per marker, e.g. marker 1 covers 3, 27,
        /// 51 and 75. UpdateTableOrder reads four Frequencies per marker.
        /// </summary>
        private readonly Dictionary<int, int> wide = new Dictionary<int, int>()
        {
            { 3, 1 }, { 6, 2 }, { 9, 3 }, { 12, 4 },
            { 15, 5 }, { 18, 6 }, { 21, 7 }, { 24, 8 },
            { 27, 1 }, { 30, 2 }, { 33, 3 }, { 36, 4 },
            { 39, 5 }, { 42, 6 }, { 45, 7 }, { 48, 8 },
            { 51, 1 }, { 54, 2 }, { 57, 3 }, { 60, 4 },
            { 63, 5 }, { 66, 6 }, { 69, 7 }, { 72, 8 },
            { 75, 1 }, { 76, 2 }, { 77, 3 }, { 78, 4 },
            { 79, 5 }, { 80, 6 }, { 81, 7 }, { 82, 8 }
        };
        /// <summary>
        /// Maps channel index to marker 1–16 in runs of four adjacent channels, leaving one
        /// unmapped channel between runs (7, 12, ...).
        /// </summary>
        private readonly Dictionary<int, int> narrow = new Dictionary<int, int>()
        {
            { 3, 1 }, { 4, 1 }, { 5, 1 }, { 6, 1 },
            { 8, 2 }, { 9, 2 }, { 10, 2 }, { 11, 2 },
            { 13, 3 }, { 14, 3 }, { 15, 3 }, { 16, 3 },
            { 18, 4 }, { 19, 4 }, { 20, 4 }, { 21, 4 },
            { 23, 5 }, { 24, 5 }, { 25, 5 }, { 26, 5 },
            { 28, 6 }, { 29, 6 }, { 30, 6 }, { 31, 6 },
            { 33, 7 }, { 34, 7 }, { 35, 7 }, { 36, 7 },
            { 38, 8 }, { 39, 8 }, { 40, 8 }, { 41, 8 },
            { 43, 9 }, { 44, 9 }, { 45, 9 }, { 46, 9 },
            { 48, 10 }, { 49, 10 }, { 50, 10 }, { 51, 10 },
            { 53, 11 }, { 54, 11 }, { 55, 11 }, { 56, 11 },
            { 58, 12 }, { 59, 12 }, { 60, 12 }, { 61, 12 },
            { 63, 13 }, { 64, 13 }, { 65, 13 }, { 66, 13 },
            { 68, 14 }, { 69, 14 }, { 70, 14 }, { 71, 14 },
            { 73, 15 }, { 74, 15 }, { 75, 15 }, { 76, 15 },
            { 79, 16 }, { 80, 16 }, { 81, 16 }, { 82, 16 }
        };
        /// <summary>
        /// One history list per marker, at index Number - 1. Sixteen lists cover the larger marker
        /// set.
        /// </summary>
        private readonly List<List<double>> _totalRssi = new List<List<double>>()
        {
            new List<double>(), new List<double>(), new List<double>(), new List<double>(),
            new List<double>(), new List<double>(), new List<double>(), new List<double>(),
            new List<double>(), new List<double>(), new List<double>(), new List<double>(),
            new List<double>(), new List<double>(), new List<double>(), new List<double>()
        };

        private List<uint> _slots;

        /// <summary>
        /// A baseline for each of the 83 channel indexes, read by index in the simulated scan. It
        /// must hold at least maxChannelNumber values.
        /// </summary>
        private readonly List<double> _simulateData = new List<double>() { 20, 20, 25, 10, 15, 30, 35, 40, 44, 45, 50, 55, 65, 77, 86,
        89, 89, 60, 71, 59, 50, 49, 55, 45, 40, 30, 20, 0, 3, 6, 4, 10, 12, 14, 15, 0, 20, 5, 15, 0, 0, 6, 8, 7, 15, 0, 0,
        10, 15, 0, 30, 25, 26, 38, 40, 40, 45, 46, 48, 50,
        56, 57, 59, 60, 65, 68, 65, 62, 60, 55, 50, 49, 55, 45, 40, 30, 20,
        0, 3, 6, 4, 7, 10};
        private List<int> timerList;
        private CancellationTokenSource _token;
        private Random _random;
        /// <summary>
        /// Milliseconds between simulated sweeps.
        /// </summary>
        private const int DaytonaInterval = 1000;

        /// <summary>
        /// The event subscription keeps this model reachable from KernelManager until Dispose
        /// removes it.
        /// </summary>
        public RFScanModel(CD20DeviceProps deviceProps)
        {
            DeviceProps = deviceProps;
            BusinessManager = BusinessManager.Manager;
            CommandConsumer = BusinessManager;
            KernelManager = BusinessManager.KrnlManager;
            KernelManager.RFCommandReceivedEvent += KernelManager_RFCommandReceivedEvent;
            Init();
        }

        public CD20DeviceProps DeviceProps { get; }

        public BusinessManager BusinessManager { get; }

        public ICommandConsumer CommandConsumer { get; }

        public KernelManager KernelManager { get; }

        public bool IsConnected => BusinessManager.IsConnected();

        public bool IsScanning
        {
            get => isScanning;
            set
            { isScanning = value; RaisePropertyChanged("IsScanning"); }
        }

        public List<RFDataModel> RFChannels
        {
            get
            {
                if (_rfChannels == null) _rfChannels = new List<RFDataModel>();

                return _rfChannels;
            }
        }

        public ObservableCollection<ChannelMarker> Markers
        {
            get
            {
                if (markers == null)
                {
                    markers = new ObservableCollection<ChannelMarker>();
                    // The marker count is fixed on first read: 16 when IsNarrow, otherwise 8.
                    for (int i = 1; i <= (IsNarrow ? 16 : 8); i++)
                        markers.Add(new ChannelMarker(this) { Number = i });
                }
                return markers;
            }
        }

        public string RecallDate
        {
            get => recallDate;
            set
            {
                recallDate = value;
                RaisePropertyChanged("RecallDate");
            }
        }

        public bool IsRecalled
        {
            get => isRecalled;
            set
            {
                isRecalled = value;
                RaisePropertyChanged("IsRecalled");
            }
        }

        public uint FadeTimeout
        {
            get => timeout;
            set
            {
                timeout = value;
                // Pushes the new timeout to every channel before notifying.
                UpdateSpectrum();
                RaisePropertyChanged("FadeTimeout");
            }
        }

        public Dictionary<int, int> Table
        {
            get
            {
                if (IsNarrow)
                    return narrow;

                return wide;
            }
        }

        public uint ScanningSlot
        {
            get => scanningSlot;
            set
            {
                scanningSlot = value;
                RaisePropertyChanged("ScanningSlot");
            }
        }

        public List<uint> Slots
        {
            get
            {
                return _slots;
            }
        }

        public IList<int> TimerList => timerList;

        public bool IsNarrow { get; }

        internal void StartScan()
        {
            IsRecalled = false;

            if (IsConnected)
            {
                IsScanning = true;

                var cmd = new CRFScanCmd { LocationID = DeviceProps.LocationID, Enable = (byte)Enumerations.EScanState.On };

                CommandConsumer.SendCommand(cmd);
            }
            else
            {
                // A fresh token for each offline run, so StopScan only cancels the latest loop.
                _token = new CancellationTokenSource();
                // This is async void, so it returns at its first await and StartScan does not wait
                // for the loop.
                DaytonaOfflineScan();
            }
        }

        internal void StopScan()
        {
            // The simulated loop notices cancellation only after its current delay, then clears
            // IsScanning itself.
            _token?.Cancel();

            if (IsConnected && IsScanning)
            {
                var cmd = new CRFScanCmd { LocationID = DeviceProps.LocationID, Enable = (byte)Enumerations.EScanState.Off };

                CommandConsumer.SendCommand(cmd);
            }
        }

        internal void ClearScan()
        {
            // -1000 lies below any converted reading (0–100). Through the AGCA setter it also sets
            // each channel's Min to -1000.
            RFChannels.AsParallel().ForAll(x =>
            {
                x.AGCA = -1000;
                x.AGCB = -1000;
            });
        }

        internal void SaveJob(string fileName)
        {
            // A fixed pattern in invariant culture, so the stored date does not depend on locale.
            // The current marker numbers, in display order, are saved as ChannelOrder.
            ScanDataModel scanData = new ScanDataModel(DateTime.Now.ToString("M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture), Markers.Select(x => x.Number).ToList());

            foreach (var data in RFChannels)
            {
                scanData.RFData.Add(data);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(ScanDataModel));

            using (TextWriter writer = new StreamWriter(fileName))
            {
                serializer.Serialize(writer, scanData);
            }
        }

        internal Enumerations.EScanLoadResult RecallScan(string fileName)
        {
            // Clearing happens first, so a mode mismatch below still leaves the current readings
            // cleared.
            ClearScan();
            XmlSerializer x = new XmlSerializer(typeof(ScanDataModel));
            using (TextReader reader = new StreamReader(fileName))
            {
                var data = (ScanDataModel)x.Deserialize(reader);
                var channelData = data?.RFData;

                // The marker count in the file against the local count decides the mode. More
                // markers in the file means a narrow scan opened in wide mode.
                var fileChanOrderLength = data.ChannelOrder.Count;
                var localChanOrderLength = Markers.Count;

                if (fileChanOrderLength > localChanOrderLength)
                {
                    return Enumerations.EScanLoadResult.NarrowOnWide;
                }
                else if (fileChanOrderLength < localChanOrderLength)
                {
                    return Enumerations.EScanLoadResult.WideOnNarrow;
                }
                else
                {
                    // Same mode
                    for (int i = 0; i < Math.Min(RFChannels.Count, channelData.Count); i++)
                    {
                        RFChannels[i].AGCA = channelData[i].AGCA;
                        RFChannels[i].IsSelected = false;
                    }
                    RecallDate = data.Date;
                    IsRecalled = true;
                    UpdateSpectrum();
                    UpdateTableOrder(data.ChannelOrder);
                }
            }

            return Enumerations.EScanLoadResult.Success;
        }

        internal void Mark(int num)
        {
            UpdateSpectrum(num);
        }

        internal void Highlight(int channelNumber)
        {
            foreach (var channel in RFChannels)
            {
                channel.IsSelected = false;
            }
            // The argument is a frequency. For example, 2403 selects RFChannels[3].
            RFChannels[channelNumber - 2400].IsSelected = true;
        }

        internal void SelectChannel(RFDataModel channel)
        {
            foreach (var c in RFChannels)
            {
                c.IsSelected = false;
            }
            // ChannelNumber equals the list index because Init numbers channels 0–82 in order.
            RFChannels[channel.ChannelNumber].IsSelected = true;
        }

        internal void UpdateSpectrum(int num)
        {
            // Single throws if no marker or more than one has this number.
            bool state = Markers.Single(x => x.Number == num).State;

            foreach (var c in RFChannels)
            {
                // Channels missing from Table, such as 0–2, never change Marker.
                if (Table.ContainsKey(c.ChannelNumber) && Table[c.ChannelNumber] == num)
                {
                    c.Marker = state;
                }
            }
        }

        private void Init()
        {
            if (_slots == null)
            {
                _slots = new List<uint>
                {
                    (uint)Enumerations.EScanSlot.Ppm,
                    (uint)Enumerations.EScanSlot.UVS,
                };
            }

            if (_rfChannels == null)
            {
                _rfChannels = new List<RFDataModel>();
                for (int i = 0; i < maxChannelNumber; i++)
                {
                    // Setting AGCA = 0 here drops Min from 255 to 0, which the AGC setters then
                    // treat as unset.
                    _rfChannels.Add(new RFDataModel(this) { ChannelNumber = i, ChannelNumberString = i.ToString("00", CultureInfo.InvariantCulture), AGCA = 0, FadeTimeout = this.FadeTimeout });
                }
            }

            if (timerList == null)
            {
                timerList = new List<int>
                {
                    1,5,15,30,60,120,300,600,1800
                };
            }
            // The default is the second entry, 5. Assigning the field bypasses the setter, so
            // nothing is notified.
            timeout = (uint)(timerList[1]);
            UpdateSpectrum();
            _random = new Random();
        }

        private void UpdateSpectrum()
        {
            foreach (var c in RFChannels)
            {
                c.FadeTimeout = FadeTimeout;
            }
        }

        private void UpdateTableOrder(List<int> channelOrder)
        {
            try
            {
                // For each position i, the marker numbered channelOrder[i] moves to position i. A
                // short or unknown saved order throws part way, and the catch leaves the partial
                // order in place.
                for (int i = 0; i < (!IsNarrow ? 8 : 16); i++)
                {
                    int pivot = Markers.IndexOf(Markers.Single(x => x.Number == channelOrder[i]));
                    Markers.Move(pivot, i);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void UpdateTableOrder()
        {
            foreach (var m in Markers)
            {
                // Subtracting 2400 maps each frequency back to its channel index. Every marker
                // sums four channels.
                var a = RFChannels[m.Frequencies[0] - 2400];
                var b = RFChannels[m.Frequencies[1] - 2400];
                var c = RFChannels[m.Frequencies[2] - 2400];
                var d = RFChannels[m.Frequencies[3] - 2400];
                var l = _totalRssi[m.Number - 1];
                double channelRssi = a.AGCA + b.AGCA + c.AGCA + d.AGCA;
                // Rolling total over the last 60 sweeps: the new sum is added, and once the list
                // passes 60 the oldest is subtracted. After sweep 61, the total covers sweeps
                // 2–61.
                m.TotalRssi += channelRssi;

                l.Add(channelRssi);
                if (l.Count > 60)
                {
                    m.TotalRssi -= l[0];
                    l.RemoveAt(0);
                }
            }

            // OrderBy sorts ascending, lowest TotalRssi first.
            List<ChannelMarker> orderedDescending = Markers.OrderBy(x => x.TotalRssi).ToList();

            for (int i = 0; i < orderedDescending.Count; i++)
            {
                // Each step moves the i-th ranked marker from its current position to position i.
                // Bound views see one move per step.
                int pivot = Markers.IndexOf(orderedDescending[i]);
                Markers.Move(pivot, i);
            }
        }

        private void KernelManager_RFCommandReceivedEvent(object sender, EventArgs e)
        {
            if (sender is CRFScanCmd s)
            {
                // A zero reading at index 0 drops the whole packet, so no channel is updated.
                if (s.GetSignalStrength(0) == 0)
                {
                    return;
                }
                for (var i = 0; i < maxChannelNumber; i++)
                {
                    RFChannels[i].AGCA = Convert(s.GetSignalStrength(i));
                }
                UpdateTableOrder();
            }
        }

        /// <summary>
        /// Lower raw values mean stronger signal. Below 187 gives 100 and above 220 gives 0.
        /// 187–201 gives (220 - raw) * 3.1, e.g. 195 gives 77.5. 202–220 gives (220 - raw) * 3.8,
        /// e.g. 210 gives 38. 187 gives 102.3, which the clamp below cuts to 100.
        /// </summary>
        private double Convert(double rawSignal)
        {
            if (rawSignal < 187)
            {
                rawSignal = 100;
            }
            else if (rawSignal > 220)
            {
                rawSignal = 0;
            }
            else if (rawSignal < 202)
            {
                rawSignal = 220 - rawSignal;
                rawSignal *= 3.1;
            }
            else
            {
                rawSignal = 220 - rawSignal;
                rawSignal *= 3.8;
            }
            if (rawSignal > 100)
            {
                return 100;
            }
            if (rawSignal < 0)
            {
                return 0;
            }
            return rawSignal;
        }

        /// <summary>
        /// Each sweep gives every channel a 1-in-2 chance of reading its baseline minus 20–59,
        /// clamped to 0–100, e.g. 89 - 30 = 59. The other channels read 0.
        /// </summary>
        private async void DaytonaOfflineScan()
        {
            IsScanning = true;
            var token = _token.Token;
            while (!token.IsCancellationRequested)
            {
                for (var i = 0; i < maxChannelNumber; i++)
                {
                    var c = RFChannels[i];
                    // Reset first, so a channel that loses the draw shows 0 for this sweep rather
                    // than its old value.
                    c.AGCA = 0;
                    if (_random.Next(0, 2) == 0)
                    {
                        double val = -_random.Next(20, 60) + _simulateData[i];
                        if (val > 100)
                            val = 100;
                        else if (val < 0)
                            val = 0;
                        c.AGCA = val;
                    }
                }
                UpdateTableOrder();

                // The await resumes on the caller's context. Later sweeps and the closing
                // IsScanning update run there.
                await Task.Delay(DaytonaInterval);
            }
            // A run started while this one waited keeps IsScanning set.
            IsScanning = !_token.IsCancellationRequested;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing releases the reference KernelManager holds through the handler.
            KernelManager.RFCommandReceivedEvent -= KernelManager_RFCommandReceivedEvent;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// One group of channels shown as a marker. Color and Frequencies follow Number, which must be
    /// set after construction with a non-null scan model.
    /// </summary>
    public class ChannelMarker : ViewModelBase
    {
        private bool _state;
        private int _num;
        private double _totalRssi;
        private List<int> _freq;
        private Brush _color;
        private Brush _bColor;

        public ChannelMarker(RFScanModel scanModel)
        {
            ScanModel = scanModel;
        }

        public RFScanModel ScanModel { get; }

        public bool State
        {
            get => _state;
            set
            {
                _state = value;
                RaisePropertyChanged(nameof(State));
            }
        }

        public int Number
        {
            get => _num;
            set
            {
                _num = value;
                RaisePropertyChanged(nameof(Number));
                BColor = RFScanModel.ChannelColors[_num];
                // Recomputed on every Number change from the current Table. Wide marker 1 gives
                // 2403, 2427, 2451 and 2475.
                _freq = ScanModel.Table.Where(v => v.Value == Number).Select(v => v.Key + 2400).ToList();
            }
        }

        public double TotalRssi
        {
            get => _totalRssi;
            set
            {
                _totalRssi = value;
                RaisePropertyChanged(nameof(TotalRssi));
            }
        }

        public List<int> Frequencies => _freq;

        public Brush Color
        {
            get => _color;
            set
            {
                _color = value;
                RaisePropertyChanged(nameof(Color));
            }
        }

        public Brush BColor
        {
            get => _bColor;
            set
            {
                _bColor = value;
                RaisePropertyChanged(nameof(BColor));
            }
        }
    }

    /// <summary>
    /// Root object written to and read from the scan XML file.
    /// </summary>
    [Serializable]
    public class ScanDataModel
    {
        public List<RFDataModel> RFData { get; } = new List<RFDataModel>();

        /// <summary>
        /// XmlSerializer needs this constructor. ChannelOrder is created here so the serializer can
        /// add to it.
        /// </summary>
        public ScanDataModel()
        {
            ChannelOrder = new List<int>();
        }

        public ScanDataModel(string date, List<int> channelOrder)
        {
            Date = date;
            ChannelOrder = channelOrder;
        }

        private const string scanVersion = "Scanfile ver. 2.0";
        public string Version => scanVersion;
        public string Date { get; }
        public List<int> ChannelOrder { get; }
    }
}
