using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A data-model object that is not addressed by a location of its own.
    /// </summary>
    public interface IROblaLixObj
    {
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0);
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true);
        void SetDefaultValues();
        bool IsValid();
    }
}
