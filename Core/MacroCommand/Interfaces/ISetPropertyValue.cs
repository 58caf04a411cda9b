namespace MacroCommand.Interfaces
{
	/// <summary>
	/// A value suggestion whose value can be set from a parsed number.
	/// </summary>
	public interface ISetPropertyValue
	{
		void SetValue(object value);

		/// <summary>The type of the value, which picks the editor that shows it.</summary>
		System.Type ValueType { get; }
	}
}
