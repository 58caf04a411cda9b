using System.ComponentModel;

namespace Common
{
	/// <summary>
	/// Macro command verbs. The description is the word the macro language uses for the command.
	/// </summary>
	public enum CommandId
	{
		None,
		[Description("set")]
		eSet,
		SetFilter,
		ClearFilter,
		GroupGain,
		IndividualGain,
		// The route of a set line ("set route In Out MUTE -6 Mute On").
		[Description("route")]
		SetRoute,
		AutoMix,
		Mute,
		Macro,
		[Description("route")]
		ROUTE,
		[Description("wait")]
		WAIT,
		[Description("run")]
		RUN_MACRO,
		[Description("delete")]
		DELETE_ROUTE,
		[Description("setrelative")]
		SET_RELATIVE,
		BRIGHTNESS,
		AT_TIME,
		TICKER,
		NC_OBJECT_ROUTED_XPT_SET_CMD,
		NC_OBJECT_STATE_GET_CMD,
		NC_OBJECT_STATE_PROPERTYLIST_SET_CMD,
		NC_PROPERTY_GET_CMD,
		NC_PROPERTY_ROUTE_SET_CMD,
		NC_PROPERTY_SET_CMD
	}
}
