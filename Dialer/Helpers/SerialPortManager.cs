using System;
using System.Reflection;
using System.IO.Ports;

namespace Dialer.Helpers
{
    /// <summary>
    /// A convenience wrapper around <see cref="SerialPort"/> to make managing serial ports easier.
    /// </summary>
    public class SerialPortManager : IDisposable
    {
        #region fields...

        /// <summary>
        /// Private manageable serial port.
        /// </summary>
        private SerialPort _serialPort;

        /// <summary>
        /// Private current serial settings
        /// </summary>
        private SerialSettings _currentSerialSettings = new SerialSettings();

        private string _latestRecieved = string.Empty;
        #endregion

        #region constructors

        /// <summary>
        /// Constructor - default.
        /// </summary>
        public SerialPortManager()
        {
            // Port names are read once. Ports attached later are not in the collection.
            CurrentSerialSettings.PortNameCollection = SerialPort.GetPortNames();
            // Subscribed before PortName is assigned below, so a change notification from that
            // assignment is not missed.
            CurrentSerialSettings.PropertyChanged += CurrentSerialSettings_PropertyChanged;

            if (CurrentSerialSettings.PortNameCollection.Length > 0)
            {
                // FindFirstAvailablePort returns an empty string if no port could be opened.
                CurrentSerialSettings.PortName = FindFirstAvailablePort();
            }
          
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~SerialPortManager()
        {
            Dispose(false);
        }
        #endregion

        #region events...

        /// <summary>
        /// Raised when data has been received on the serial port.
        /// </summary>
        public event EventHandler<SerialDataEventArgs> NewSerialDataRecieved;
        #endregion

        #region properties...

        /// <summary>
        /// Public accessor to the 'current serial settings' object.
        /// </summary>
        public SerialSettings CurrentSerialSettings
        {
            get
            {
                return _currentSerialSettings;
            }

            set
            {
                _currentSerialSettings = value;
            }
        }
        #endregion

        #region methods

        private void CurrentSerialSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a PortName change triggers the baud-rate query. A null PropertyName throws
            // here.
            if (e.PropertyName.Equals("PortName"))
            {
                UpdateBaudRateCollection();
            }
        }

        /// <summary>
        /// Runs on a SerialPort worker thread, not the UI thread. Handlers of NewSerialDataRecieved
        /// must marshal to the UI themselves.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Reads only what is buffered now. One message may arrive split across several events.
            int dataLength = _serialPort.BytesToRead;
            byte[] bytesToSend = new byte[dataLength];

            // Create a byte array to hold the awaiting data.
            int numBytesRead = _serialPort.Read(bytesToSend, 0, dataLength);

            // Send data to whomever may be listening.
            if (numBytesRead == 0)
            {
                return;
            }

            NewSerialDataRecieved?.Invoke(this, new SerialDataEventArgs(bytesToSend));
        }

        /// <summary>
        /// Update the baud rate of the current serial port.
        /// </summary>
        private void UpdateBaudRateCollection()
        {
            // Opens the port briefly to query the driver. Open throws if the port is in use or
            // missing.
            SerialPort probePort = new SerialPort(CurrentSerialSettings.PortName);

            probePort.Open();

            const string comPropFieldName = "_commProp";
            const string settableBaudFieldName = "dwSettableBaud";

            // Reads a private field of the port stream through reflection. If the runtime names it
            // differently, GetField returns null and the baud-rate list is left unchanged.
            FieldInfo commPropInfo = probePort.BaseStream.GetType().GetField(comPropFieldName, BindingFlags.NonPublic | BindingFlags.Instance);

            if (commPropInfo != null)
            {
                object commPropValue = commPropInfo.GetValue(probePort.BaseStream);
                FieldInfo settableBaudsInfo = commPropValue.GetType().GetField(settableBaudFieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

                // dwSettableBaud is the driver's bitmask of settable baud rates. It is passed on
                // as a raw int, not as a list of rates.
                int numericValue = (int)settableBaudsInfo.GetValue(commPropValue);
                CurrentSerialSettings.UpdateBaudRateCollection(numericValue);
            }

            probePort.Close();
        }

        /// <summary>
        /// Returns the name of the first port that can be opened, or an empty string.
        /// </summary>
        /// <returns></returns>
        private string FindFirstAvailablePort()
        {
            string firstPort = "";

            SerialPort sp = null;

            // Stops at the first port that opens. Each probed port is closed again in finally,
            // including the one that succeeded.
            foreach (string portVal in CurrentSerialSettings.PortNameCollection)
            {
                try
                {
                    sp = new SerialPort(portVal);
                    sp.Open();
                    firstPort = portVal;
                    break;
                }
                catch (Exception)
                {
                    continue;
                }
                finally
                {
                    if (sp != null)
                    {
                        if (sp.IsOpen)
                        {
                            try { sp.Close(); }
                            catch (Exception) { }
                        }
                    }
                }
            }

            return firstPort;
        }

        /// <summary>
        /// Start listening on the serial port that has been manually set.
        /// </summary>
        public void StartListening()
        {
            // Ensure port isn't already opened:
            StopListening();
            // Settings are read at this moment. Later changes to CurrentSerialSettings take effect
            // only on the next StartListening.
            _serialPort = new SerialPort(CurrentSerialSettings.PortName, CurrentSerialSettings.BaudRate,
            CurrentSerialSettings.Parity, CurrentSerialSettings.DataBits, CurrentSerialSettings.StopBits);
            // The handler is attached before Open so no early data is missed.
            _serialPort.DataReceived += SerialPort_DataReceived;
            _serialPort.Open();
        }

        /// <summary>
        /// Stop listening on the current serial port.
        /// </summary>
        public void StopListening()
        {
            // Only closes the port. The instance remains until the next StartListening replaces
            // it.
            if (_serialPort != null)
            {
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Sends a line of text on the serial port.
        /// </summary>
        public void SendMessage(String sMsg)
        {
            try
            {
                // If no port was ever created, _serialPort is null. The exception is caught and
                // only written to the console.
                if (_serialPort.IsOpen)
                {
                    // WriteLine appends the port's NewLine, "\n" by default.
                    _serialPort.WriteLine(sMsg);
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Implement IDisposable...

        /// <summary>
        /// Interface implementation.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases the serial port.
        /// </summary>
        /// <param name="disposing">Whether or not managed resources should be disposed of.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The handler is unhooked only on an explicit Dispose. From the finalizer, the port
            // object may already be finalized.
            if (_serialPort != null)
            {
                if (disposing)
                {
                    // Dispose managed resources:
                    _serialPort.DataReceived -= SerialPort_DataReceived;
                }

                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }

                _serialPort.Dispose();
            }
        }
        #endregion
    }

    /// <summary>
    /// Convenience wrapper around the required eventargs class.
    /// </summary>
    public class SerialDataEventArgs : EventArgs
    {
        #region fields...

        /// <summary>
        /// Public field 'Data' to store the received serial data. 
        /// </summary>
        public byte[] Data;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dataInByteArray">An array of bytes received from a serial port</param>
        public SerialDataEventArgs(byte[] dataInByteArray)
        {
            // Keeps the caller's array as is; it is not copied.
            Data = dataInByteArray;
        }
    }

}
