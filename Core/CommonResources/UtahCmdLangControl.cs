/*
 * Combinable bit flags for a control; None (zero) sets no flag.
 */
using System;

namespace CommonResources;

[Flags]
public enum UtahCmdLangControl
{
    None = 0,
    Hidden = 0x1,
    Filter = 0x2,
    Toggleable = 0x4,
}
