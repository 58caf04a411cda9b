using System.Collections.Generic;
using System.Xml;

namespace CommonUI.Helpers
{
    public class CheckListXMLUtility
    {
        private readonly XmlDocument xmlDocument;

        private List<XmlNode> xmlNodes;

        private readonly string xmlTemplate;

        private string version;

        private const string LatestVersion = "1.1";

        /// <param name="template">CheckList xml template</param>
        internal CheckListXMLUtility(string template)
        {
            xmlDocument = new XmlDocument();

            xmlTemplate = template;

            version = LatestVersion;

            LoadTags();
        }

        /// <summary>
        /// Load tags into memory from xml file.
        /// Create temp dictionary to store tags.
        /// </summary>
        private void LoadTags()
        {
            xmlDocument.LoadXml(xmlTemplate);

            xmlNodes = new List<XmlNode>();

            foreach (XmlNode xn1 in xmlDocument.ChildNodes)
            {
                xmlNodes.Add(xn1);
            }
        }

        internal string GetCurrentVersion()
        {
            return version;
        }

        /// <summary>
        /// Every time we come back to default CheckList, we need to search for the version node from xml file.
        /// </summary>
        internal XmlNode GetDefaultCheckListNode()
        {
            foreach (XmlNode xn1 in xmlDocument.DocumentElement.ChildNodes)
            {
                if (xn1.Attributes != null && xn1.Attributes["version"] != null && xn1.Attributes["version"].Value.ToUpperInvariant().Equals(version.ToUpperInvariant()))
                {
                    return xn1;
                }
            }

            return null;
        }

        /// <summary>
        /// Parse the xml to retrieve the item information
        /// </summary>
        /// <param name="itemId">item id</param>
        /// <returns>XmlNode with item information</returns>
        internal XmlNode GetItemFromXML(string itemId)
        {
            foreach (XmlNode xn1 in xmlNodes)
            {
                XmlNode node = GetXmlNode(xn1, itemId);
                if (node != null)
                {
                    return node;
                }
            }

            return null;
        }

        /// <summary>
        /// find the given xml node from the file recursively
        /// </summary>
        /// <param name="root">node in xml</param>
        /// <param name="itemId">item is to search</param>
        /// <returns>found xml node</returns>
        private XmlNode GetXmlNode(XmlNode root, string itemId)
        {
            if (root != null)
            {
                if (root.Attributes != null && root.Attributes["id"] != null && root.Attributes["id"].Value == itemId)
                {
                    return root;
                }

                if (root.ChildNodes.Count > 0)
                {
                    foreach (XmlNode xn1 in root.ChildNodes)
                    {
                        XmlNode node = GetXmlNode(xn1, itemId);

                        if (node != null)
                        {
                            return node;
                        }
                    }
                }
            }

            return null;
        }
    }
}
