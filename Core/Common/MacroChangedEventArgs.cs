using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Macros Changed event args.
    /// </summary>
    public class MacroChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the MacroChangedEventArgs class.
        /// </summary>
        /// <param name="macroName"></param>
        /// <param name="type"></param>
        public MacroChangedEventArgs(string macroName, EChangeType type)
        {
            // Private setters, so the values are fixed once constructed.
            MacroName = macroName;
            ChangeType = type;
        }

        /// <summary>
        /// Gets the Macro name.
        /// </summary>
        public string MacroName { get; private set; }

        /// <summary>
        /// Gets the ChangeType.
        /// </summary>
        public EChangeType ChangeType { get; private set; }

    }

    public delegate void MacroChangedEventHandler(object sender, MacroChangedEventArgs e);
}
