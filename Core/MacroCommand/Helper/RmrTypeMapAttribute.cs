/*
 * Marks a class or property with a single Type, readable afterwards through DSTypeMap.
 */
using System;

namespace MacroCommand.Helper;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
public class RmrTypeMapAttribute : Attribute
{
    public RmrTypeMapAttribute(Type dsType)
    {
        DSTypeMap = dsType;
    }

    public Type DSTypeMap { get; }
}
