/*
 * Plain data holders for one parsed macro command: MacroCmdInfo collects the target locations,
 * parent objects, command id, timing unit and raw text, with optional routing and filter details
 * in RouteInfo and FilterInfo.
 */
using Common;
using DmsProtocol_V1;

namespace MacroCommand
{
	public class MacroCmdInfo
	{
		public MacroCmdInfo()
		{
			// RouteInfo is created up front so route fields can be set directly, while FilterInfo
			// stays null until assigned.
			RouteInfo = new RouteInfo();
		}
		public CLocationID CLocationID { get; set; }
		public uint PropertyId { get; set; }
		public string MacroName { get; set; }
		public string Groupname { get; set; }
		public object ObjectData { get; set; }
		public object ParrentObj { get; set; }

		public Object InputParrentObj { get; set; }

		public Object OutputParrentObj { get; set; }

		public CommandTokenType CommandTokenType { get; set; }
		public CLocationID InputChannelCLocationID { get; set; }
		public CLocationID OutputChannelCLocationID { get; set; }

		///<summary>Member for determining what if any specific filter information has been added. (FilterRoutingToken)</summary>
		public FilterInfo FilterInfo { get; set; }
		///<summary>Member for determining if any specific routing information has been added. (RouteToken)</summary>
		public RouteInfo RouteInfo { get; set; }
		
		public CommandId CommandId { get; set; }

		public TimeDelayUnits TimeDelayUnits { get; set; }

		public ERunCmdType ERunCmdType { get; set; }

		public bool ValidCommand { get; set; }

		public string CommandString { get; set; }
	}

	public class RouteInfo
	{
		/// <summary>
		/// A new RouteInfo starts unmuted with zero attenuation.
		/// </summary>
		public bool Mute { get; set; }

		public decimal Attenuation { get; set; }

		public CrosspointType ECrosspointType { get; set; }
	}

	public class FilterInfo
	{
		public FilterTypes FilterTypes { get; set; }
		public byte Enable { get; set; }
		public decimal Frequency { get; set; }
		public decimal Bandwidth { get; set; }
		public decimal FilterGain { get; set; }
		public bool IsFilterTypeToken { get; set; }
	}
}
