namespace Common
{
	/// <summary>
	/// The command editors; each platform editor keys its command capabilities by one of these.
	/// </summary>
	public enum CmdEditorSupported
	{
		NoEditors,
		Macro,
		Timer,
		GPIConfig,
		GPIStatus,
		GPOConfig,
		TimerControl,
		EditorCompiler,
		All
	}
}
