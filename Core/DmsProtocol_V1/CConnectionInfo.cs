using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The user name and password a CConnectCmd opens its session with, and the address and name
    /// of the unit it opens it on.
    /// </summary>
    public class CConnectionInfo : IROblaLixObj
    {
        public string IPAddress { get; set; } = "";
        public string Name { get; set; } = "";
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        /// <summary>True when the unit accepted the login (the answer to the connect).</summary>
        public bool SuccessStatus { get; set; }

        public bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            XElement node = new XElement(name == "" ? "ConnectionInfo" : name + "_ConnectionInfo");
            node.SetAttributeValue("IPAddress", IPAddress);
            node.SetAttributeValue("Name", Name);
            node.SetAttributeValue("UserName", UserName);
            node.SetAttributeValue("Password", Password);
            rootNode.Add(node);
            return true;
        }

        public bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            IPAddress = (string)rootNode.Attribute("IPAddress") ?? "";
            Name = (string)rootNode.Attribute("Name") ?? "";
            UserName = (string)rootNode.Attribute("UserName") ?? "";
            Password = (string)rootNode.Attribute("Password") ?? "";
            return true;
        }

        public void SetDefaultValues()
        {
            IPAddress = "";
            Name = "";
            UserName = "";
            Password = "";
        }

        public bool IsValid()
        {
            return true;
        }
    }
}
