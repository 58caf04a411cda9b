namespace MacroCommand.Interfaces
{
	/// <summary>
	/// A value suggestion whose value can be set from a parsed number.
	/// </summary>
	public interface ISetPropertyValue
	{
		void SetValue(object value);
	}
}
