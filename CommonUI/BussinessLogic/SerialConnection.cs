/*
 * Open and Close check IsOpen first, so repeating either call is harmless and still reports
 * success. Receive is meant to be polled: it returns null both when nothing is waiting and after a
 * failure. An I/O failure in Receive or Write closes the port and raises OnDisconnect with the
 * port name; Write then rethrows, while Receive returns null.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// A connection to the transmitter over one serial port (115200 baud, 8N1, DTR on). Receive
    /// returns the bytes waiting on the port, or null when none are; UpdateService changes the
    /// port's settings through ComPort before it flashes.
    /// </summary>
    public class SerialConnection : IConnection
    {
        private const int DefaultBaudRate = 115200;
        /// <summary>
        /// Applied to reads and writes alike, in milliseconds; a write timeout raises
        /// TimeoutException, which Write's filter does not catch, so it propagates without a
        /// disconnect.
        /// </summary>
        private const int DefaultTimeout = 500;

        public SerialConnection(string portName)
        {
            ComPort = new SerialPort(portName, DefaultBaudRate, Parity.None, 8, StopBits.One)
            {
                DtrEnable = true,
                ReadTimeout = DefaultTimeout,
                WriteTimeout = DefaultTimeout
            };
        }

        public SerialPort ComPort { get; }

        public event EventHandler<string> OnDisconnect;

        public bool Open()
        {
            try
            {
                // SerialPort.Open throws InvalidOperationException on a port that is already open,
                // so this check keeps a second Open from returning false.
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException || ex is ArgumentException)
            {
                return false;
            }
        }

        public bool Close()
        {
            try
            {
                if (ComPort.IsOpen)
                {
                    ComPort.Close();
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public byte[] Receive()
        {
            try
            {
                // A closed port counts as zero bytes waiting, so Receive returns null instead of
                // throwing.
                int count = ComPort.IsOpen ? ComPort.BytesToRead : 0;
                if (count == 0)
                {
                    // The short pause keeps a caller that polls in a tight loop from spinning at
                    // full CPU while nothing arrives.
                    Thread.Sleep(5);
                    return null;
                }
                byte[] buffer = new byte[count];
                int read = ComPort.Read(buffer, 0, count);
                // Read may deliver fewer bytes than BytesToRead reported, so the buffer is trimmed
                // to hold only what was read.
                if (read < count)
                {
                    Array.Resize(ref buffer, read);
                }
                return buffer;
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
            {
                Disconnected();
                return null;
            }
        }

        public int Write(byte[] buffer)
        {
            try
            {
                ComPort.Write(buffer, 0, buffer.Length);
                return buffer.Length;
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
            {
                Disconnected();
                throw;
            }
        }

        public string GetAddress()
        {
            return ComPort.PortName;
        }

        private void Disconnected()
        {
            // The port is closed before the event fires, so handlers already see it as closed.
            Close();
            OnDisconnect?.Invoke(this, ComPort.PortName);
        }
    }
}
