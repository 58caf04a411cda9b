using System.Windows;

namespace CommonUI.Controls
{
	/// <summary>
	/// Event arguments for the href a's RangeIsMouseChange RoutedEvent
	/// </summary>
	public class RangeIsMouseChangeEventArgs : RoutedEventArgs
	{
		/// <summary>
		/// Property accessor for the new dragging state value
		/// </summary>
		public bool NewIsMouseChange { get; set; }
		/// <summary>
		/// ItemChanged holds the EMinMax value given to the constructor.
		/// </summary>
		public EMinMax ItemChanged { get; set; }
		/// <summary>
		/// Constructs an instance of this class given the new Dragging state href value
		/// </summary>
		/// <param name="itemChanged">The changed item</param>
		/// <param name="newIsMouseChange">New Dragging state value</param>
		internal RangeIsMouseChangeEventArgs(EMinMax itemChanged, bool newIsMouseChange)
		{
			// In the slider overload, NewIsMouseChange is read from slider.IsMouseChange once,
			// when the arguments are built, not when a handler reads it.
			this.ItemChanged = itemChanged;
			this.NewIsMouseChange = newIsMouseChange;
		}

		/// <summary>
		/// Constructs an instance of this class given slider href the event occurred on
		/// </summary>
		/// <param name="slider">RangeSlider href reference the event occcured on</param>
		internal RangeIsMouseChangeEventArgs(RangeSlider slider, EMinMax itemChanged)
			: this(itemChanged, slider.IsMouseChange)
		{

		}
	}
}
