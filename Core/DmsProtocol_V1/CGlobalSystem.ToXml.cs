/*
 * Serializes this object into a new XML element and appends it to the caller's root node. Identity
 * and location fields become attributes, followed by nested SNMP, command list and LocationID
 * children. Unknown attributes and nodes carried on the object are written back last. Returns
 * false on the first child failure or any exception, and then nothing is added to the root.
 */
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0u)
        {
            bool result = true;
            try
            {
                // For example, name "Site" gives "Site_GlobalSystem", and an empty name gives
                // "GlobalSystem".
                XElement xElement = new XElement(name == "" ? "GlobalSystem" : name + "_GlobalSystem");
                xElement.SetAttributeValue("XmlArrayIndex", index);
                xElement.SetAttributeValue("ID", _GlobalSystem.ID);
                xElement.SetAttributeValue("CountryString", _GlobalSystem.CountryString);
                xElement.SetAttributeValue("StateString", _GlobalSystem.StateString);
                xElement.SetAttributeValue("CityString", _GlobalSystem.CityString);
                xElement.SetAttributeValue("CompanyString", _GlobalSystem.CompanyString);
                xElement.SetAttributeValue("BuildingString", _GlobalSystem.BuildingString);
                xElement.SetAttributeValue("RegionString", _GlobalSystem.RegionString);
                // SetAttributeValue replaces a same-named attribute, so an unknown attribute with
                // a known name overwrites the value set above.
                foreach (XAttribute unknownAttribute in _UnknownAttributes)
                {
                    xElement.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }
                result = SNMP.ToXml(ref xElement, "SNMP");
                if (result)
                {
                    // Writes exactly 255 entries, indices 0 to 254, each tagged with its index, so
                    // CommandList must hold at least that many.
                    for (uint commandIndex = 0u; commandIndex < 255u; commandIndex++)
                    {
                        result = CommandList[commandIndex].ToXml(ref xElement, "CommandList", commandIndex);
                        if (!result)
                        {
                            return result;
                        }
                    }
                    result = LocationID.ToXml(ref xElement, "LocationID");
                    if (!result)
                    {
                        return result;
                    }
                    foreach (XElement unknownNode in _UnknownNodes)
                    {
                        xElement.Add(unknownNode);
                    }
                    // The element is attached only after every child has serialized successfully.
                    rootNode.Add(xElement);
                    return result;
                }
                return result;
            }
            catch
            {
                return false;
            }
        }
    }
}
