using System;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Marks a parameter property with its model property id (the same number its static
    /// *_PropertyID returns), as CNAME_UPDATE writes [PropertyID(5058)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyIDAttribute : Attribute
    {
        public PropertyIDAttribute(uint id)
        {
            ID = id;
        }

        public uint ID { get; }
    }
}
