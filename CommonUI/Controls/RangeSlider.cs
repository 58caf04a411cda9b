using System;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Controls
{
	/// <summary>
	/// A slider with two values, MinValue and MaxValue, between Minimum and Maximum, in the shape
	/// of IndexRangeSlider but over a continuous range. MinValue is kept at or below MaxValue.
	/// A change of either raises RangeSelectionChanged; IsMouseChange is set by the template's
	/// thumbs while one is held and raises RangeIsMouseChange.
	/// </summary>
	public class RangeSlider : Control
	{
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(RangeSlider),
			new FrameworkPropertyMetadata(0d));

		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(RangeSlider),
			new FrameworkPropertyMetadata(1d));

		public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(double), typeof(RangeSlider),
			new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectionChanged, CoerceMinValue));

		public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(double), typeof(RangeSlider),
			new FrameworkPropertyMetadata(1d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectionChanged, CoerceMaxValue));

		public static readonly DependencyProperty IsMouseChangeProperty = DependencyProperty.Register("IsMouseChange", typeof(bool), typeof(RangeSlider),
			new FrameworkPropertyMetadata(false));

		public static readonly RoutedEvent RangeSelectionChangedEvent = EventManager.RegisterRoutedEvent("RangeSelectionChanged", RoutingStrategy.Bubble,
			typeof(RangeSelectionChangedEventHandler), typeof(RangeSlider));

		public static readonly RoutedEvent IsMouseChangeEvent = EventManager.RegisterRoutedEvent("IsMouseChange", RoutingStrategy.Bubble,
			typeof(RangeMouseChangeDelegate), typeof(RangeSlider));

		static RangeSlider()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RangeSlider), new FrameworkPropertyMetadata(typeof(RangeSlider)));
		}

		public event RangeSelectionChangedEventHandler RangeSelectionChanged
		{
			add { AddHandler(RangeSelectionChangedEvent, value); }
			remove { RemoveHandler(RangeSelectionChangedEvent, value); }
		}

		public event RangeMouseChangeDelegate RangeIsMouseChange
		{
			add { AddHandler(IsMouseChangeEvent, value); }
			remove { RemoveHandler(IsMouseChangeEvent, value); }
		}

		public double Minimum
		{
			get => (double)GetValue(MinimumProperty);
			set => SetValue(MinimumProperty, value);
		}

		public double Maximum
		{
			get => (double)GetValue(MaximumProperty);
			set => SetValue(MaximumProperty, value);
		}

		public double MinValue
		{
			get => (double)GetValue(MinValueProperty);
			set => SetValue(MinValueProperty, value);
		}

		public double MaxValue
		{
			get => (double)GetValue(MaxValueProperty);
			set => SetValue(MaxValueProperty, value);
		}

		public bool IsMouseChange => (bool)GetValue(IsMouseChangeProperty);

		/// <summary>
		/// Called by the thumb of one end when the mouse takes or lets go of it.
		/// </summary>
		public void SetIsMouseChange(EMinMax itemChanged, bool isMouseChange)
		{
			SetValue(IsMouseChangeProperty, isMouseChange);
			RaiseEvent(new RangeIsMouseChangeEventArgs(this, itemChanged) { RoutedEvent = IsMouseChangeEvent });
		}

		private static object CoerceMinValue(DependencyObject d, object value)
		{
			RangeSlider slider = (RangeSlider)d;
			double v = Math.Max(slider.Minimum, (double)value);
			return Math.Min(v, slider.MaxValue);
		}

		private static object CoerceMaxValue(DependencyObject d, object value)
		{
			RangeSlider slider = (RangeSlider)d;
			double v = Math.Min(slider.Maximum, (double)value);
			return Math.Max(v, slider.MinValue);
		}

		private static void OnSelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RangeSlider slider = (RangeSlider)d;
			slider.RaiseEvent(new RangeSelectionChangedEventArgs(slider) { RoutedEvent = RangeSelectionChangedEvent });
		}
	}
}
