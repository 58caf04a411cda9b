using System;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Marks a parameter property with its EPA parameter number (the same number its static
    /// *_ParameterNumber returns), as CNAME_UPDATE writes [Parameter(0)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ParameterAttribute : Attribute
    {
        public ParameterAttribute(uint number)
        {
            Number = number;
        }

        public uint Number { get; }
    }
}
