using System;
using System.Reflection;
using System.Threading;
using DmsProtocol_V1;

namespace SmartQ
{
    /// <summary>
    /// One command waiting in the SmartQueue. Its key is the payload type plus the target the
    /// command addresses (location, property, index), so a newer command for the same target takes
    /// the waiting one's slot. A command that names no target gets a key of its own.
    /// </summary>
    public class OblaLixSmartQueueItem
    {
        private static readonly string[] _TargetProperties = { "LocationID", "RoomLocationID", "StackLocationID", "GroupName", "PropertyID", "PropertyName", "PropertyIndex", "ObjectIndex" };
        private static long _UniqueCounter;

        public OblaLixSmartQueueItem(ICmd command)
        {
            Command = command;
        }

        public ICmd Command { get; }

        public string GetKey()
        {
            string key = Command?.PayloadType.ToString();
            bool hasTarget = false;
            if (Command != null)
            {
                foreach (string name in _TargetProperties)
                {
                    PropertyInfo property = Command.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    if (property != null && property.GetIndexParameters().Length == 0)
                    {
                        hasTarget = true;
                        key += $"|{name}={property.GetValue(Command)}";
                    }
                }
            }
            if (!hasTarget)
            {
                key += "|#" + Interlocked.Increment(ref _UniqueCounter);
            }
            return key;
        }
    }
}
