/*
 * Attribute that carries one Type, given to its constructor and readable through DisplayType.
 */
using System;

namespace DmsProtocol_V1
{
    public class DisplayTypeAttribute : System.Attribute
    {
        public DisplayTypeAttribute(Type dType)
        {
            DisplayType = dType; 
        }
        public Type DisplayType { get; }
    }
}
