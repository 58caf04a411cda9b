using System.Collections.Generic;
using System.Xml.Serialization;

namespace Common.Web
{
    /// <summary>
    /// The update catalogue as the update site serves it (and as it is kept locally): the products
    /// and the files offered for them.
    /// </summary>
    [XmlRoot("UpdateData")]
    public class UpdateData
    {
        public Products Products { get; set; }

        public Files Files { get; set; }
    }

    public class Files
    {
        [XmlElement("File")]
        public List<WebFile> File { get; set; } = new List<WebFile>();
    }

    public class Products
    {
        [XmlElement("Product")]
        public List<Product> Product { get; set; } = new List<Product>();
    }

    public class Product
    {
        public string Name { get; set; }

        public string ProductFamily { get; set; }

        public override bool Equals(object obj)
        {
            return obj is Product other && other.Name == Name && other.ProductFamily == ProductFamily;
        }

        public override int GetHashCode()
        {
            return (Name ?? string.Empty).GetHashCode();
        }
    }
}
