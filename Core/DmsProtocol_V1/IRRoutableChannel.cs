/*
 * Gives what a channel needs to take part in routing: XML round trip, defaults and validity, data
 * type, lookup by location and property id, notification control and disposal. It declares no ID
 * or LocationID.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel that the matrix can route.
    /// </summary>
    public interface IRRoutableChannel
    {
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0);
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true);
        void SetDefaultValues();
        bool IsValid();
        Constants.EDataType DataType { get; }
        object GetLocalObject(CLocationID locationid);
        object GetValue(CLocationID locationid, uint propertyid);
        void ClearExtraNodes();
        void SetSendNotification(bool send = true);
        void Dispose();
    }
}
