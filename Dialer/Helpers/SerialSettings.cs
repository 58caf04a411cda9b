/*
 * Holds the serial port name and line settings as bindable properties, each setter raising
 * PropertyChanged with its property's name so a bound view refreshes. UpdateBaudRateCollection
 * turns a driver bitmask into the list of baud rates a view can offer, and each call replaces the
 * previous list.
 */
using System.IO.Ports;

namespace Dialer.Helpers
{
    /// <summary>
    /// The serial port and line settings that SerialPortManager opens with. The defaults are those
    /// of System.IO.Ports.SerialPort: 9600 baud, 8 data bits, no parity, one stop bit.
    /// </summary>
    public class SerialSettings : ViewModelSupport.ViewModelBase
    {
        private string _portName = string.Empty;
        /// <summary>
        /// Starts as an empty array rather than null, so a view bound to it lists nothing until the
        /// port names are assigned.
        /// </summary>
        private string[] _portNameCollection = new string[0];
        private int _baudRate = 9600;
        private Parity _parity = Parity.None;
        private int _dataBits = 8;
        private StopBits _stopBits = StopBits.One;

        public string PortName
        {
            get { return _portName; }
            set
            {
                // Only PortName skips an unchanged value; the other setters raise PropertyChanged
                // on every assignment, even when the value is the same.
                if (_portName == value) return;
                _portName = value;
                RaisePropertyChanged("PortName");
            }
        }

        public string[] PortNameCollection
        {
            get { return _portNameCollection; }
            set
            {
                _portNameCollection = value;
                RaisePropertyChanged("PortNameCollection");
            }
        }

        public int BaudRate
        {
            get { return _baudRate; }
            set
            {
                _baudRate = value;
                RaisePropertyChanged("BaudRate");
            }
        }

        public Parity Parity
        {
            get { return _parity; }
            set
            {
                _parity = value;
                RaisePropertyChanged("Parity");
            }
        }

        public int DataBits
        {
            get { return _dataBits; }
            set
            {
                _dataBits = value;
                RaisePropertyChanged("DataBits");
            }
        }

        public StopBits StopBits
        {
            get { return _stopBits; }
            set
            {
                _stopBits = value;
                RaisePropertyChanged("StopBits");
            }
        }

        /// <summary>
        /// The baud rates the port's driver can be set to.
        /// </summary>
        public List<int> BaudRateCollection { get; } = new List<int>();

        /// <summary>
        /// Fills BaudRateCollection from the driver's dwSettableBaud bitmask (the BAUD_* flags of
        /// the Win32 COMMPROP structure).
        /// </summary>
        public void UpdateBaudRateCollection(int possibleBaudRates)
        {
            int[] flags = { 0x1, 0x2, 0x4, 0x8, 0x10, 0x20, 0x40, 0x80, 0x100, 0x200, 0x400, 0x800, 0x1000, 0x2000, 0x4000, 0x8000, 0x40000, 0x20000, 0x10000 };
            // The two arrays are paired by index: the bit at flags[i] stands for rates[i], so both
            // must keep the same length and order. Example: a mask of 0x800 | 0x2000 sets indexes
            // 11 and 13 and yields 9600 and 19200.
            int[] rates = { 75, 110, 134, 150, 300, 600, 1200, 1800, 2400, 4800, 7200, 9600, 14400, 19200, 38400, 56000, 57600, 115200, 128000 };

            // Clearing first makes each call replace the list. A mask of zero leaves it empty, and
            // the change is still raised below.
            BaudRateCollection.Clear();
            for (int i = 0; i < flags.Length; i++)
            {
                if ((possibleBaudRates & flags[i]) != 0)
                    BaudRateCollection.Add(rates[i]);
            }
            RaisePropertyChanged("BaudRateCollection");
        }
    }
}
