using System.Collections.Generic;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;

namespace MacroCommand.Tokens
{
	partial class RunToken
	{
		/// <summary>
		/// The presets (the configurations, as the preset list shows them) of every subroom of the
		/// processor's project, in natural name order. With no project this returns null and leaves
		/// ERunCmdType unchanged, as the macro list does.
		/// </summary>
		private List<IdLeaf> GeneratePresetsTimp()
		{
			CKernel kernel = Processor.CKernel;
			if (kernel?.PhysicalRooms == null)
			{
				return null;
			}

			Processor.MacroInfo.ERunCmdType = ERunCmdType.PRESET;
			List<IdLeaf> runOptions = new List<IdLeaf>();
			foreach (CPhysicalRoom room in kernel.PhysicalRooms)
			{
				foreach (CSubroom subroom in room.Subrooms ?? new CSubroom[0])
				{
					foreach (CConfig preset in subroom.Configurations ?? new CConfig[0])
					{
						runOptions.Add(new IdLeaf(preset.Name));
					}
				}
			}

			runOptions.Sort(new NaturalIdLeafComparer());
			return runOptions;
		}
	}
}
