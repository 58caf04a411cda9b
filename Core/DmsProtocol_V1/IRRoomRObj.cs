using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// One object of the data model: it writes and reads itself as XML and holds valid values.
    /// </summary>
    public interface IRRoomRObj
    {
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0);
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true);
        void SetDefaultValues();
        bool IsValid();
    }
}
