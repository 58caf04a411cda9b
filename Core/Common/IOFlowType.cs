using System;

namespace Common
{
	/// <summary>
	/// Signal direction a filter applies to; Input_Output is both bits.
	/// </summary>
	[Flags]
	public enum IOFlowType
	{
		None = 0,
		Input = 0x1,
		Output = 0x2,
		Input_Output = Input | Output
	}
}
