namespace DmsProtocol_V1
{
	/// <summary>
	/// A model object that carries its own location id.
	/// </summary>
	public interface IHaveLocationID
	{
		CLocationID LocationID { get; }
	}
}
