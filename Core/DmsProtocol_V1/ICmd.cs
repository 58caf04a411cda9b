using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A command of the data model that travels between the program and a device: its payload
    /// type, whether the device carried it out, the message it came back with, and its XML form.
    /// </summary>
    public interface ICmd
    {
        Constants.EPayloadType PayloadType { get; }
        bool SuccessStatus { get; }
        string Message { get; }
        /// <summary>True when the command came back as the echo of one the program sent; commands that do not track it read false.</summary>
        bool Boomeranged { get => false; set { } }
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0);
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true);
        /// <summary>Level at which the command is logged; commands without their own choice log at Command.</summary>
        C1Logger.ELogLevels CommandToDebugLogLevel() { return C1Logger.ELogLevels.Command; }
    }
}
