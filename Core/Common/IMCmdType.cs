namespace Common
{
	/// <summary>
	/// Kind of a macro command entry view model.
	/// </summary>
	public enum IMCmdType
	{
		Base,
		Property,
		Value
	}
}
