namespace Common
{
	/// <summary>
	/// How a macro editor offers a property's value: not at all, as a fixed numeric value, or as an
	/// enumeration.
	/// </summary>
	public enum EMacroControlType
	{
		Disabled,
		UseFixed,
		UseEnum
	}
}
