/*
 * Adapts a VoIP receive and a VoIP transmit to IWPropertyChannel so they can stand as Skype
 * channels. Each wrapper holds one VoIP object for its whole life and forwards every property,
 * setter and method to it, changing only RoutableType. All state therefore lives in the wrapped
 * object: a write through the wrapper and a direct write to the VoIP object change the same data.
 * SkypeReceive and SkypeTransmit hand that object back to code that needs the VoIP type itself.
 */
using PelreTix;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A VoIP receive used as the Skype receive of a template: the same channel, listed under the
    /// Skype routable type. Every other member is the wrapped receive's.
    /// </summary>
    public class WSkypeReceive : IWPropertyChannel
    {
        /// <summary>
        /// Never null once the constructor has run, so none of the forwarding members checks for
        /// null.
        /// </summary>
        private readonly CVoipReceive _SkypeReceive;

        public WSkypeReceive(CVoipReceive receive)
        {
            // A null argument gives the wrapper a fresh default receive that no other code holds.
            // Otherwise the caller's receive is shared by reference, not copied.
            _SkypeReceive = receive ?? new CVoipReceive();
        }

        /// <summary>The wrapped VoIP receive.</summary>
        public CVoipReceive SkypeReceive() { return _SkypeReceive; }

        /// <summary>
        /// This is the only member not forwarded. DataType still comes from the VoIP receive, so
        /// the routable type says Skype while the data type stays the receive's own.
        /// </summary>
        public ERoutableType RoutableType { get { return ERoutableType.SkypeReceive; } }
        public Constants.EDataType DataType { get { return _SkypeReceive.DataType; } }
        public C1Packet.SPayload Payload { get { return _SkypeReceive.Payload; } }
        /// <summary>
        /// The setter writes straight into the wrapped receive, so any holder of that receive sees
        /// the new ModelID. LocationID below works the same way.
        /// </summary>
        public uint ModelID { get { return _SkypeReceive.ModelID; } set { _SkypeReceive.ModelID = value; } }
        public CLocationID LocationID { get { return _SkypeReceive.LocationID; } set { _SkypeReceive.LocationID = value; } }
        public bool ToXml(ref XElement rootNode, string name = "", uint index = 0) { return _SkypeReceive.ToXml(ref rootNode, name, index); }
        public bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true) { return _SkypeReceive.FromXml(rootNode, name, isCopy, sendNotifications); }
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) { return _SkypeReceive.SetPayloadData(payload, isCopy, sendNotifications); }
        public void SetDefaultValues() { _SkypeReceive.SetDefaultValues(); }
        public bool IsValid() { return _SkypeReceive.IsValid(); }
        public XElement Serialize() { return _SkypeReceive.Serialize(); }
        public object GetLocalObject(CLocationID locationid) { return _SkypeReceive.GetLocalObject(locationid); }
        public object GetValue(CLocationID locationid, uint propertyid) { return _SkypeReceive.GetValue(locationid, propertyid); }
        public void ClearExtraNodes() { _SkypeReceive.ClearExtraNodes(); }
        public void SetSendNotification(bool send = true) { _SkypeReceive.SetSendNotification(send); }
        /// <summary>
        /// Disposing the wrapper also disposes the receive the caller passed in, even if the caller
        /// still holds it.
        /// </summary>
        public void Dispose() { _SkypeReceive.Dispose(); }
    }

    /// <summary>
    /// A VoIP transmit used as the Skype transmit of a template: the same channel, listed under
    /// the Skype routable type. Every other member is the wrapped transmit's.
    /// </summary>
    public class WSkypeTransmit : IWPropertyChannel
    {
        private readonly CVoipTransmit _SkypeTransmit;

        public WSkypeTransmit(CVoipTransmit transmit)
        {
            // Null handling matches the receive: a fresh default transmit is made only when none
            // is given.
            _SkypeTransmit = transmit ?? new CVoipTransmit();
        }

        /// <summary>The wrapped VoIP transmit.</summary>
        public CVoipTransmit SkypeTransmit() { return _SkypeTransmit; }

        /// <summary>
        /// This is the only member not forwarded. Every other member reads or writes the wrapped
        /// transmit.
        /// </summary>
        public ERoutableType RoutableType { get { return ERoutableType.SkypeTransmit; } }
        public Constants.EDataType DataType { get { return _SkypeTransmit.DataType; } }
        public C1Packet.SPayload Payload { get { return _SkypeTransmit.Payload; } }
        public uint ModelID { get { return _SkypeTransmit.ModelID; } set { _SkypeTransmit.ModelID = value; } }
        public CLocationID LocationID { get { return _SkypeTransmit.LocationID; } set { _SkypeTransmit.LocationID = value; } }
        public bool ToXml(ref XElement rootNode, string name = "", uint index = 0) { return _SkypeTransmit.ToXml(ref rootNode, name, index); }
        public bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true) { return _SkypeTransmit.FromXml(rootNode, name, isCopy, sendNotifications); }
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) { return _SkypeTransmit.SetPayloadData(payload, isCopy, sendNotifications); }
        public void SetDefaultValues() { _SkypeTransmit.SetDefaultValues(); }
        public bool IsValid() { return _SkypeTransmit.IsValid(); }
        public XElement Serialize() { return _SkypeTransmit.Serialize(); }
        public object GetLocalObject(CLocationID locationid) { return _SkypeTransmit.GetLocalObject(locationid); }
        public object GetValue(CLocationID locationid, uint propertyid) { return _SkypeTransmit.GetValue(locationid, propertyid); }
        public void ClearExtraNodes() { _SkypeTransmit.ClearExtraNodes(); }
        public void SetSendNotification(bool send = true) { _SkypeTransmit.SetSendNotification(send); }
        /// <summary>
        /// Disposes the wrapped transmit, including one the caller still holds.
        /// </summary>
        public void Dispose() { _SkypeTransmit.Dispose(); }
    }
}
