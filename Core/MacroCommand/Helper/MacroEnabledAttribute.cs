using System;
using Common;

namespace MacroCommand.Helper;

/// <summary>
/// Marks a model property as settable from a macro; MacroType says how its value is offered.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class MacroEnabledAttribute : Attribute
{
    public MacroEnabledAttribute(EMacroControlType macroType)
    {
        MacroType = macroType;
    }

    public EMacroControlType MacroType { get; }
}
