/*
 * Attribute for classes and properties that holds an alternate property name, which
 * GetRmrPropertyNameAlias reads back.
 */
using System;

namespace DmsProtocol_V1
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
  public class RmrPropertyNameAliasAttribute : System.Attribute
  {
    public RmrPropertyNameAliasAttribute(string rmrPropertyName)
    {
      RmrPropertyName = rmrPropertyName;
    }

    public string RmrPropertyName { get; } = string.Empty;
  }
}
