/*
 * Default command view model: both selection calls do nothing and HasSelection reports true,
 * leaving subclasses to override them with real selection tracking.
 */
using Common;
using MacroCommand.Interfaces;
namespace MacroCommand
{
	public class CmdComponentData : ModelNotifyChanged, ICmdViewModel
	{

		public CmdComponentData()
		{
			ToolTip = "DEADBEEF";
		}

		public string ToolTip { get; set; } 
		public virtual void SetSelected(AbstractCmdComponent comp)
		{	}
		public virtual void SetSelected(string compName)
		{ }

		public virtual bool HasSelection()
		{
			return true;
		}

	}
}
