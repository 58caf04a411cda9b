namespace Common
{
	/// <summary>
	/// Nouns a command verb may take in a platform editor.
	/// </summary>
	public enum TimpCmdNouns
	{
		Filter,
		NC_NOUN_STREAM,
		NC_NOUN_NON_SETUP_CONNECTED_DEVICE,
		NC_NOUN_MASKED_XPT_SETTING,
		NC_NOUN_VALUE,
		NC_NOUN_STATUS,
		NC_NOUN_STATE,
		NC_NOUN_STATE_ACTIVE_SOURCE
	}
}
