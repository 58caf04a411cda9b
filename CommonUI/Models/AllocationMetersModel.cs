using CommonUI.BussinessLogic;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// View model for the link allocation meters. The brushes and most percentage strings are
    /// stored values set by the caller. CLinkAvailable and CLinkUsedAsPercentage are derived from
    /// CLinkUsed and CLinkMaximum.
    /// </summary>
    public class AllocationMetersModel : SimpleViewModelBase
    {
        /// <summary>
        /// store the users overall selected devices.
        /// </summary>
        private ObservableCollection<DeviceAllocationMeterItem> _listDevice;

        public ObservableCollection<DeviceAllocationMeterItem> Devices
        {
            get
            {
                // Created on first read, so the getter never returns null. Assigning null raises
                // the change, and the next read creates an empty collection.
                if (_listDevice == null)
                {
                    _listDevice = new ObservableCollection<DeviceAllocationMeterItem>();
                }
                return _listDevice;
            }
            set
            {
                _listDevice = value;
                RaisePropertyChanged(nameof(Devices));
            }
        }

        #region The Manager Interface items

        /// <summary>
        /// This will be binded to a square on the inventory window
        /// </summary>
        private Brush _cLinkStatusAsBrush;

        public Brush OverwatchCLinkStatusAsBrush
        {
            get { return _cLinkStatusAsBrush; }

            set
            {
                _cLinkStatusAsBrush = value;
                RaisePropertyChanged(nameof(OverwatchCLinkStatusAsBrush));
                // Also refreshes the percentage text so both bindings update together.
                RaisePropertyChanged(nameof(CLinkUsedAsPercentage));
            }
        }

        /// <summary>
        /// This will be binded to a square on the inventory window
        /// </summary>
        private Brush _customRefStatusAsBrush;

        public Brush OverwatchCustomRefStatusAsBrush
        {
            get { return _customRefStatusAsBrush; }

            set
            {
                _customRefStatusAsBrush = value;
                RaisePropertyChanged(nameof(OverwatchCustomRefStatusAsBrush));
            }
        }

        /// <summary>
        /// This will be binded to a square on the inventory window
        /// </summary>
        private Brush _pLinkUpStatusAsBrush;

        public Brush OverwatchPLinkUpStatusAsBrush
        {
            get { return _pLinkUpStatusAsBrush; }

            set
            {
                _pLinkUpStatusAsBrush = value;
                RaisePropertyChanged(nameof(OverwatchPLinkUpStatusAsBrush));
            }
        }

        /// <summary>
        /// This will be binded to a square on the inventory window
        /// </summary>
        private Brush _pLinkDownStatusAsBrush;

        public Brush OverwatchPLinkDownStatusAsBrush
        {
            get { return _pLinkDownStatusAsBrush; }

            set
            {
                _pLinkDownStatusAsBrush = value;
                RaisePropertyChanged(nameof(OverwatchPLinkDownStatusAsBrush));
            }
        }

        /// <summary>
        /// This is binded to the description below the Crossbar they use it
        /// just as an easy to understand bargraph.
        /// </summary>

        private string _customRefUsedAsPercentage;

        public string CustomRefUsedAsPercentage
        {
            get { return _customRefUsedAsPercentage; }

            set
            {
                _customRefUsedAsPercentage = value;
                RaisePropertyChanged(nameof(CustomRefUsedAsPercentage));
            }
        }

        /// <summary>
        /// This is binded to the description below the primary link and they use it
        /// just as an easy to understand bargraph.
        /// /// </summary>
        private string _pLinkUpUsedAsPercentage;

        public string PLinkUpUsedAsPercentage
        {
            get { return _pLinkUpUsedAsPercentage; }

            set
            {
                _pLinkUpUsedAsPercentage = value;
                RaisePropertyChanged(nameof(PLinkUpUsedAsPercentage));
            }
        }

        /// <summary>
        /// This is binded to the description below the primary link and they use it
        /// just as an easy to understand bargraph.
        /// /// </summary>
        private string _pLinkDownUsedAsPercentage;

        public string PLinkDownUsedAsPercentage
        {
            get { return _pLinkDownUsedAsPercentage; }

            set
            {
                _pLinkDownUsedAsPercentage = value;
                RaisePropertyChanged(nameof(PLinkDownUsedAsPercentage));
            }
        }

        #endregion The Manager Interface items

        #region The Visual items

        /// <summary>
        /// This is the crossbar that makes the violet lines.
        /// This is binded to both inventory and deviceAllocation
        /// </summary>
        private int _clinkUsed;

        public int CLinkUsed
        {
            get { return _clinkUsed; }
            set
            {
                // Raises every dependent property so the available count, percentage and brush
                // bindings refresh.
                _clinkUsed = value;
                RaisePropertyChanged(nameof(CLinkUsed));
                RaisePropertyChanged(nameof(CLinkAvailable));
                RaisePropertyChanged(nameof(CLinkUsedAsPercentage));
                RaisePropertyChanged(nameof(OverwatchCLinkStatusAsBrush));
            }
        }

        public int CLinkAvailable
        {
            // Goes negative when used exceeds the maximum. For example, maximum 10 with 12 used
            // gives -2.
            get { return CLinkMaximum - CLinkUsed; }
        }

        /// <summary>
        /// This is binded in the Overwatch allocation meter, the Cam allocation meter, and the
        /// context of the Add device page
        /// </summary>
        public string CLinkUsedAsPercentage
        {
            get
            {
                // Shows "--" until a device exists. Integer division truncates, so 7 used of 16
                // gives 700 / 16 = 43%. While CLinkMaximum is 0, this also shows "--".
                if (Devices != null && Devices.Any() && CLinkMaximum != 0)
                    return (CLinkUsed * 100 / CLinkMaximum).ToString() + "%";
                else
                    return "--";
            }
        }

        /// <summary>
        /// This is a list of strings that represent equipment
        /// that contribute to the cLink. It's used for tooltips
        /// in the Overwatch allocation meter
        /// </summary>
        private List<string> _cLinkContributes = new List<string>();

        public List<string> CLinkContributes
        {
            get { return _cLinkContributes; }

            set
            {
                _cLinkContributes = value;
                // Raised by string literal, so renaming the property requires changing this text
                // as well.
                RaisePropertyChanged("CLinkContributes");
            }
        }

        /// <summary>
        /// Max maxtrix
        /// </summary>
        private int _cLinkMaximum;

        public int CLinkMaximum
        {
            get { return _cLinkMaximum; }
            set
            {
                // Raises every value derived from the maximum, since the stored used count is
                // unchanged.
                _cLinkMaximum = value;
                RaisePropertyChanged(nameof(CLinkMaximum));
                RaisePropertyChanged(nameof(CLinkUsed));
                RaisePropertyChanged(nameof(CLinkAvailable));
                RaisePropertyChanged(nameof(CLinkUsedAsPercentage));
                RaisePropertyChanged(nameof(OverwatchCLinkStatusAsBrush));
            }
        }

        #endregion The Visual items

        #region These are mostly just constants for easy presets

        /// <summary>
        /// Instance fields, so each model gets its own brushes. These brushes are not frozen, so
        /// they can be used only on the thread that created them.
        /// </summary>
        public readonly SolidColorBrush STATUS_OK = new SolidColorBrush(Colors.Green);
        public readonly SolidColorBrush STATUS_MAX_USED = new SolidColorBrush(Colors.Red);
        public readonly SolidColorBrush STATUS_ERROR = new SolidColorBrush(Colors.Red);
        public readonly SolidColorBrush STATUS_NULL = new SolidColorBrush(Colors.Transparent);

        #endregion These are mostly just constants for easy presets
    }
}
