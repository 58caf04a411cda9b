using System.Windows;

namespace CommonUI.Controls
{
	/// <summary>
	/// Event arguments for the RangeSelectionChanged RoutedEvent
	/// </summary>
	public class RangeSelectionChangedEventArgs : RoutedEventArgs
	{
		/// <summary>
		/// The new Minimum value specified href event argument object's constructor
		/// </summary>
		private double newMinimum;

		/// <summary>
		/// The new Maximum value specified href event argument object's constructor
		/// </summary>
		private double newMaximum;

		/// <summary>
		/// Property accessor for the new selection minimum value
		/// </summary>
		public double NewMinimum { get => newMinimum; set => newMinimum = value; }

		/// <summary>
		/// Property accessor for the new selection maximum value
		/// </summary>
		public double NewMaximum { get => newMaximum; set => newMaximum = value; }

		/// <summary>
		/// Constructs an instance of this class given the new minimum and maximum values
		/// </summary>
		/// <param name="newMinimum">New minimum data value</param>
		/// <param name="newMaximum">New maximum data value</param>
		internal RangeSelectionChangedEventArgs(double newMinimum, double newMaximum)
		{
			// Values are copied when the arguments are built; the slider overload reads MinValue
			// and MaxValue once, so a handler sees the selection as it was when the event was
			// raised, even if the slider changes afterwards.
			this.newMinimum = newMinimum;
			this.newMaximum = newMaximum;
		}

		/// <summary>
		/// Constructs an instance of this class given slider object
		/// </summary>
		/// <param name="slider">RangeSlider href reference the event occcured on</param>
		internal RangeSelectionChangedEventArgs(RangeSlider slider)
			: this(slider.MinValue, slider.MaxValue)
		{

		}
	}
}
