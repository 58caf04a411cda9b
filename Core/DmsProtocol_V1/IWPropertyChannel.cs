/*
 * Describes a channel shown in the flow view: the data-model members plus its routable type, an
 * XML Serialize call, and its payload, model id and location id, the last two settable here.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel shown with its properties in the flow view.
    /// </summary>
    public interface IWPropertyChannel
    {
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0);
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true);
        void SetDefaultValues();
        bool IsValid();
        Constants.EDataType DataType { get; }
        ERoutableType RoutableType { get; }
        XElement Serialize();
        object GetLocalObject(CLocationID locationid);
        object GetValue(CLocationID locationid, uint propertyid);
        void ClearExtraNodes();
        void SetSendNotification(bool send = true);
        void Dispose();
        PelreTix.C1Packet.SPayload Payload { get; }
        uint ModelID { get; set; }
        CLocationID LocationID { get; set; }
        /// <summary>
        /// This interface has no GetPayloadData as IRInput does; the payload is read through the
        /// Payload property.
        /// </summary>
        bool SetPayloadData(PelreTix.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true);
    }
}
