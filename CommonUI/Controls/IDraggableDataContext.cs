/*
 * A Min/Max choice, plus the contract that a draggable item's data exposes.
 */
namespace CommonUI.Controls
{
	public enum EMinMax
	{
		Min,
		Max
	}


	public interface IDraggableDataContext
	{
		double X { get; set; }
		double Y { get; set; }
		bool IsDragging { get; set; }
		bool ShowPopupXY { get; set; }
		int BeamNumber { get; }
		void RequestDrawItem(bool forceCalculateXY = false);
	}
}
