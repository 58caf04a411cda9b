/*
 * Attribute for any program element that records either a constant name or a numeric property id.
 */
using System;

namespace DmsProtocol_V1
{
  [AttributeUsage(AttributeTargets.All)]
  public class RmrConstantNameAttribute : System.Attribute
  {
    public RmrConstantNameAttribute()
    {
    }

    public RmrConstantNameAttribute(string name)
      : this()
    {
      ConstantName = name;
    }

    /// <summary>
    /// Unlike the string constructor, this one leaves ConstantName at its empty default; the string
    /// constructors leave DSPropertyId at 0.
    /// </summary>
    public RmrConstantNameAttribute( uint propertyId )
    {
      DSPropertyId = propertyId;
    }

    public string ConstantName { get; } = string.Empty;
    public uint DSPropertyId { get;  }
  }
}
