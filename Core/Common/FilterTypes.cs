namespace Common
{
	/// <summary>
	/// Filter kinds a macro command can set on a filter location, and the routing filters of the
	/// platform editors.
	/// </summary>
	public enum FilterTypes
	{
		Unknown,
		None,
		Clear,
		LowPass,
		HighPass,
		LowOrHighPass,
		Crossover12,
		Crossover24,
		Crossover48,
		Horn,
		Notch,
		Peq,
		Plus6,
		Plus12,
		AudioOut,
		AudioFollows,
		AudioSilence,
		AudioMicMix,
		VideoOut,
		VideoFollows,
		VideoFreeze,
		VideoBlank,
		VideoEDIDLoad,
		DeviceControlPass,
		DeviceControlFollow,
		OnOff,
		Swap,
		Toggle
	}
}
