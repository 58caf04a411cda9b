using System.ComponentModel;

namespace Common
{
	/// <summary>
	/// What a macro run command starts.
	/// </summary>
	public enum ERunCmdType
	{
		// A stored run line reads "run Macro <name>" (the file audit links macros by it).
		[Description("Macro")]
		MACRO,
		PRESET
	}
}
