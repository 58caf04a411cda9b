using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using DmsProtocol_V1;
using ViewModelSupport;
using BusinessModels;
using BusinessModels.Interfaces;
using System.Xml.Serialization;
using CommonUI.Properties;

namespace CommonUI.Models
{
    /// <summary>
    /// One row of the spectrum per channel index. Ordering compares AGCA only, while equality is by
    /// reference.
    /// </summary>
    [Serializable]
    public class RFDataModel : INotifyPropertyChanged, IComparable
    {
        private int _channelNum;

        private bool _isSelected;

        private int _rssiA;

        private string _chanString;

        private int _rssiB;

        private int _channelStatus;

        private bool _attenuatorA;

        private bool _attenuatorB;

        private bool _attenuator2A;

        private bool _attenuator2B;

        private string _channelName;

        private double _frequency;

        private bool _isScanning;

        /// <summary>
        /// AGC values and _min start at 255, so the first lower reading replaces Min.
        /// </summary>
        private double _agcDataA = 255;

        private double _agcDataB = 255;

        private Enumerations.ESignalState _a;

        private Enumerations.ESignalState _b;

        private double _max;

        private double _min = 255;

        private bool _marker;

        private uint _fadeTime;

        /// <summary>
        /// This back-reference is not persisted. Instances built with the parameterless
        /// constructor, as deserializers do, leave it null.
        /// </summary>
        [NonSerialized]
        internal RFScanModel ScanModel;

        public RFDataModel() { }

        public RFDataModel(RFScanModel rFScanModel)
        {
            ScanModel = rFScanModel;
        }

        public int ChannelNumber
        {
            get => _channelNum;
            set
            {
                _channelNum = value;
                RaisePropertyChanged(nameof(ChannelNumber));
            }
        }

        public string ChannelNumberString
        {
            get => _chanString;
            set
            {
                _chanString = value;
                RaisePropertyChanged(nameof(ChannelNumberString));
            }
        }

        public int RSSIA
        {
            get => _rssiA;
            set
            {
                _rssiA = value;
                RaisePropertyChanged(nameof(RSSIA));
            }
        }

        public int RSSIB
        {
            get => _rssiB;
            set
            {
                _rssiB = value;
                RaisePropertyChanged(nameof(RSSIB));
            }
        }

        public double AGCA
        {
            get => _agcDataA;
            set
            {
                _agcDataA = value;
                // Max and Min are shared by the A and B inputs, so they track the extremes of
                // both. Max only rises unless it is set directly.
                if (_agcDataA > Max)
                    Max = _agcDataA;

                // A Min of 0 counts as unset. Init sets AGCA = 0, which drops Min from 255 to 0,
                // and a later AGCA of 40 then sets Min to 40 rather than keeping 0.
                if (_agcDataA < Min || Min == 0)
                    Min = _agcDataA;
                RaisePropertyChanged(nameof(AGCA));
            }
        }

        public double AGCB
        {
            get => _agcDataB;
            set
            {
                _agcDataB = value;
                if (_agcDataB > Max)
                    Max = _agcDataB;

                if (_agcDataB < Min || Min == 0)
                    Min = _agcDataB;
                RaisePropertyChanged(nameof(AGCB));
            }
        }

        public int ChannelStatus
        {
            get => _channelStatus;
            set
            {
                _channelStatus = value;
                RaisePropertyChanged(nameof(ChannelStatus));
            }
        }

        public bool AttenuatorA
        {
            get => _attenuatorA;
            set
            {
                _attenuatorA = value;
                RaisePropertyChanged(nameof(AttenuatorA));
            }
        }

        public bool AttenuatorB
        {
            get => _attenuatorB;
            set
            {
                _attenuatorB = value;
                RaisePropertyChanged(nameof(AttenuatorB));
            }
        }

        public bool Attenuator2A
        {
            get => _attenuator2A;
            set
            {
                _attenuator2A = value;
                RaisePropertyChanged(nameof(Attenuator2A));
            }
        }

        public bool Attenuator2B
        {
            get => _attenuator2B;
            set
            {
                _attenuator2B = value;
                RaisePropertyChanged(nameof(Attenuator2B));
            }
        }

        public string ChannelName
        {
            get => _channelName;
            set
            {
                _channelName = value;
                RaisePropertyChanged(nameof(ChannelName));
            }
        }

        public double Frequency
        {
            get => _frequency;
            set
            {
                _frequency = value;
                RaisePropertyChanged(nameof(Frequency));
            }
        }

        public bool IsScanning
        {
            get => _isScanning;
            set
            {
                _isScanning = value;
                RaisePropertyChanged(nameof(IsScanning));
            }
        }

        public Enumerations.ESignalState StateA
        {
            get => _a;
            set
            {
                _a = value;
                RaisePropertyChanged(nameof(StateA));
            }
        }

        public Enumerations.ESignalState StateB
        {
            get => _b;
            set
            {
                _b = value;
                RaisePropertyChanged(nameof(StateB));
            }
        }

        public double Max
        {
            get => _max;
            set
            {
                _max = value;
                RaisePropertyChanged(nameof(Max));
            }
        }

        public double Min
        {
            get => _min;
            set
            {
                _min = value;
                RaisePropertyChanged(nameof(Min));
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
            }
        }

        public bool Marker
        {
            get => _marker;
            set
            {
                _marker = value;
                RaisePropertyChanged(nameof(Marker));
            }
        }

        public uint FadeTimeout
        {
            get => _fadeTime;
            set
            {
                _fadeTime = value;
                RaisePropertyChanged(nameof(FadeTimeout));
            }
        }

        /// <summary>
        /// Invariant culture keeps the text independent of the user's decimal separator, e.g.
        /// "2403.5" and not "2403,5".
        /// </summary>
        public override string ToString()
        {
            return Frequency.ToString(CultureInfo.InvariantCulture);
        }

        #region IComparable
        /// <summary>
        /// Null or non-RFDataModel arguments return 1, so they sort before this instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                return 1;

            RFDataModel channel = obj as RFDataModel;
            if (channel == null)
                return 1;

            // The comparison is negated so stronger readings sort first. With AGCA 80 against 30
            // the result is -1, so 80 precedes.
            return -AGCA.CompareTo(channel.AGCA);
        }

        /// <summary>
        /// base.Equals is reference identity. Two channels with equal AGCA compare as 0 yet are not
        /// ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            if (obj is null)
                return false;
            
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(RFDataModel left, RFDataModel right)
        {
            if (left is null)
                return right is null;
            return left.Equals(right);
        }

        public static bool operator !=(RFDataModel left, RFDataModel right)
        {
            return !(left == right);
        }

        /// <summary>
        /// A null operand sorts lowest: null &lt; x is true for any non-null x.
        /// </summary>
        public static bool operator <(RFDataModel left, RFDataModel right)
        {
            return left is null ? right is not null : left.CompareTo(right) < 0;
        }

        public static bool operator <=(RFDataModel left, RFDataModel right)
        {
            return left is null || left.CompareTo(right) <= 0;
        }

        public static bool operator >(RFDataModel left, RFDataModel right)
        {
            return left is not null && left.CompareTo(right) > 0;
        }

        public static bool operator >=(RFDataModel left, RFDataModel right)
        {
            return left is null ? right is null : left.CompareTo(right) >= 0;
        }
        #endregion

        /// <summary>
        /// Keeps subscribers out of binary serialization of the model.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
