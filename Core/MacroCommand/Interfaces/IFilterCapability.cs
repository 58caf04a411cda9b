using System.Collections.Generic;
using Common;

namespace MacroCommand.Interfaces
{
	/// <summary>
	/// A capability that also lists the filter types offered and the signal direction of each.
	/// </summary>
	public interface IFilterCapability : ICommandCapability
	{
		Dictionary<FilterTypes, IOFlowType> FilterFlowTypes { get; }
	}
}
