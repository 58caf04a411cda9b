/*
 * Attribute for classes and properties that records a type, given once at construction and
 * read-only after that.
 */
using System;

namespace DmsProtocol_V1
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
  public class RmrTypeMapAttribute : System.Attribute
  {
    public RmrTypeMapAttribute(Type dsType)
    {
      DSTypeMap = dsType;
    }

    public Type DSTypeMap { get; }
  }
}
