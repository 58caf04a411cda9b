namespace Common
{
	/// <summary>
	/// Which channels a location list offers: all of them, route sources or route targets.
	/// </summary>
	public enum ChannelInput
	{
		All,
		Source,
		Target
	}
}
