using System.Xml.Serialization;
using System.ComponentModel;

namespace DmsProtocol_V1
{
	/// <summary>
	/// CDivider defines a divider on a roomr
	/// </summary>
	public partial class CDivider : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Set all parameters to another Divider instance
		/// </summary>
		/// <param name="divider">divider whose parameters should be copied</param>
		public void SetValues(CDivider divider)
		{
			Name = divider.Name;
			ID = divider.ID;
			FixedState = divider.FixedState;
			DefaultClosed = divider.DefaultClosed;
			Left = divider.Left;
			Right = divider.Right;
			Top = divider.Top;
			Bottom = divider.Bottom;
			GPIOPinID = divider.GPIOPinID;
			DividerOpenOnHigh = divider.DividerOpenOnHigh;

			// Copies exactly 100 entries per side, so both SubroomsToLeft and SubroomsToRight on
			// this and the source divider must hold at least 100 elements, or indexing throws.
			for (int i = 0; i < 100; i++)
			{
				SubroomsToLeft[i] = divider.SubroomsToLeft[i];
			}
			for (int i = 0; i < 100; i++)
			{
				SubroomsToRight[i] = divider.SubroomsToRight[i];
			}

			// Builds a new CLocationID from the source's value instead of sharing the reference.
			LocationID = new CLocationID(divider.LocationID);
		}
	}
}
