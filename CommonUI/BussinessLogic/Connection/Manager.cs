using System.Collections.Concurrent;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic.Connection
{
    /// <summary>
    /// The open serial connections, one per port name. Create opens a port and keeps it; RemoveAll
    /// closes and forgets every one.
    /// </summary>
    public static class Manager
    {
        private static readonly ConcurrentDictionary<string, IConnection> _connections = new ConcurrentDictionary<string, IConnection>();

        public static IConnection Get(string address)
        {
            if (address == null)
            {
                return null;
            }
            _connections.TryGetValue(address, out IConnection connection);
            return connection;
        }

        /// <summary>
        /// Opens the port and keeps the connection; null when the port cannot be opened.
        /// </summary>
        public static IConnection Create(string address)
        {
            if (address == null)
            {
                return null;
            }
            var connection = new SerialConnection(address);
            if (!connection.Open())
            {
                return null;
            }
            connection.OnDisconnect += (sender, port) => _connections.TryRemove(port, out _);
            return _connections.GetOrAdd(address, connection);
        }

        public static void RemoveAll()
        {
            foreach (var address in _connections.Keys)
            {
                if (_connections.TryRemove(address, out IConnection connection))
                {
                    connection.Close();
                }
            }
        }
    }
}
