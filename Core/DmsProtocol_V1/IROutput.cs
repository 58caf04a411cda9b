/*
 * Describes an output channel with the data-model members of IRChannel, declared here without
 * inheriting IChannel or IRChannel, plus a secondary name beside ChannelName.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// An output channel.
    /// </summary>
    public interface IROutput
    {
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0);
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true);
        void SetDefaultValues();
        bool IsValid();
        uint ID { get; }
        CLocationID LocationID { get; }
        Constants.EDataType DataType { get; }
        object GetLocalObject(CLocationID locationid);
        /// <summary>
        /// A value is addressed by a location plus a property id, the same kind of number as the
        /// static ids in IPlinkDeviceProps.
        /// </summary>
        object GetValue(CLocationID locationid, uint propertyid);
        void ClearExtraNodes();
        void SetSendNotification(bool send = true);
        bool LocationIDEquals(CLocationID other);
        event PropertyChangedEventHandler PropertyChanged;
        void Dispose();
        string ChannelName { get; }
        uint ModelID { get; }
        bool CanPasteFromClipboard();
        void CopyToClipboard();
        void PasteFromClipboard();
        string ChannelSecondaryName { get; }
    }
}
