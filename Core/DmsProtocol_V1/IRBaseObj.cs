using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// An addressable object of the data model: reached by its CLocationID and read by property id.
    /// </summary>
    public interface IRBaseObj
    {
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0);
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true);
        void SetDefaultValues();
        bool IsValid();
        uint ID { get; }
        CLocationID LocationID { get; }
        Constants.EDataType DataType { get; }
        object GetLocalObject(CLocationID locationid);
        object GetValue(CLocationID locationid, uint propertyid);
        void ClearExtraNodes();
        void SetSendNotification(bool send = true);
        bool LocationIDEquals(CLocationID other);
        event PropertyChangedEventHandler PropertyChanged;
        void Dispose();
        string ChannelName { get; }
    }
}
