/*
 * Turns a Values collection into a WPF range selector. The selection is held as two indices:
 * MaxIndex at the low end and MinIndex at the high end. Coercion keeps MaxIndex below MinIndex
 * inside the collection's bounds and mirrors each index into its value property, snapped to an
 * entry of Values. Dragging a thumb moves size between neighbouring elements through MoveThumb,
 * and ReCalculateRangeSelected then turns the edge sizes back into indices. Index, size,
 * thumb-size and orientation changes go the other way through ReCalculateThickness.
 * OnApplyTemplate must run first to pick up the parts and cache the index bounds; hover and arrow
 * keys show HoverAdorner content above the end thumbs, closed by one-second timers.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace CommonUI.Controls
{
	#region IndexRangeSlider Delegate
	/// <summary>
	/// Handler type for IsMouseChangeEvent, which is raised when the left button goes down or up on
	/// either end thumb.
	/// </summary>
	public delegate void IndexRangeMouseChangeDelegate(object sender, IndexRangeIsMouseChangeEventArgs e);
	#endregion

	/// <summary>
	/// Every part is optional: EnforceInstance puts a new element that is not in the visual tree in
	/// place of a missing part, so the drag and size code can use the fields without null checks.
	/// </summary>
	[TemplatePart(Name = "PART_RangeSliderContainer", Type = typeof(StackPanel))]
	[TemplatePart(Name = "PART_MinimumEdge", Type = typeof(Rectangle))]
	[TemplatePart(Name = "PART_MaximumEdge", Type = typeof(Rectangle))]
	[TemplatePart(Name = "PART_MinimumThumb", Type = typeof(Thumb))]
	[TemplatePart(Name = "PART_MiddleThumb", Type = typeof(Thumb))]
	[TemplatePart(Name = "PART_MaximumThumb", Type = typeof(Thumb))]
	[DefaultEvent("RangeSelectionChanged")]
	public class IndexRangeSlider : Control
	{
		#region Constant Parameters
		private const int MINRANGE = 1;
		#endregion

		#region Member Variables
		/// <summary>
		/// Center thumb for dragging
		/// </summary>
		private Thumb _centerThumb;
		/// <summary>
		/// Minimum thumb for dragging
		/// </summary>
		private Thumb _minimumThumb;
		/// <summary>
		/// Maximum thumb for dragging
		/// </summary>
		private Thumb _maximumThumb;
		/// <summary>
		/// Minimum Rectangle
		/// </summary>
		private Rectangle _minimumEdge;
		/// <summary>
		/// Maximum Rectangle
		/// </summary>
		private Rectangle _maximumEdge;

		/// <summary>
		/// Container for the thumbs and rectangles
		/// </summary>
		private StackPanel _visualElementsContainer;

		/// <summary>
		/// Each timer works once per start: its Tick stops it and removes its adorner, so an
		/// adorner closes one second after the last leave or key press unless a MouseEnter stops
		/// the timer first.
		/// </summary>
		private DispatcherTimer closeMinAdornerTimer = new DispatcherTimer();
		private DispatcherTimer closeMaxAdornerTimer = new DispatcherTimer();
		/// <summary>
		/// Looked up from the middle thumb when the template is applied and may be null at that
		/// point; the key handlers and enter handlers look it up again while it is null.
		/// </summary>
		private AdornerLayer _adornerLayer;
		/// <summary>
		/// Created once per template application with the adorner content current at that time; the
		/// content change callbacks later replace their Container.Content.
		/// </summary>
		private HoverAdorner _minAdorner = null;
		private HoverAdorner _maxAdorner = null;

		/// <summary>
		/// Whether the template has been apply.
		/// </summary>
		private bool _applyTemplateInitialized;
		/// <summary>
		/// Whether it is going to update MinIndex, MaxIndex and Thickness.
		/// </summary>
		private bool _internalUpdate;

		/// <summary>
		/// Re-entrancy guards for the coercions: CoerceMaxIndex writes MaxIndexValue, whose
		/// coercion writes MaxIndex again, and the second pass through a coercion sees its flag set
		/// and returns early, so the pair cannot recurse. The Min pair works the same way.
		/// </summary>
		private bool _MaxIndexUpdating = false;
		private bool _MaxIndexValueUpdating = false;
		private bool _MinIndexUpdating = false;
		private bool _MinIndexValueUpdating = false;

		/// <summary>
		/// Used to remember Minimum value index
		/// </summary>
		private int _MinimumValueIndex = 0;
		/// <summary>
		/// Bounds the index coercions clamp against: 0 and Values.Count − 1, never below 0. They
		/// are set only in OnApplyTemplate, unlike the MinimumValueIndex and MaximumValueIndex
		/// properties, which read Values each time.
		/// </summary>
		private int _MaximumValueIndex = 0;

		/// <summary>
		/// movableRange is the number of index steps the two edges can share, and movableThickness
		/// is the pixel length those steps map onto. Both are written by the recalculation methods
		/// and read when edge sizes are converted back to indices.
		/// </summary>
		private int movableRange;
		private double movableThickness;

		#endregion

		#region Dependency Property
		/// <summary>
		/// The selectable values, addressed by index. The property has no change callback, so the
		/// cached bounds and movableRange do not react directly to a new collection.
		/// </summary>
		public static DependencyProperty ValuesProperty = DependencyProperty.Register("Values", typeof(DoubleCollection), typeof(IndexRangeSlider),
				new UIPropertyMetadata(null));

		/// <summary>
		/// Lower end of the selection: coercion keeps it within the cached bounds and at most
		/// MinIndex − 1.
		/// </summary>
		public static readonly DependencyProperty MaxIndexProperty = DependencyProperty.Register("MaxIndex", typeof(int), typeof(IndexRangeSlider),
				new UIPropertyMetadata(0, OnMaxIndexPropertyChanged, CoerceMaxIndex));

		/// <summary>
		/// Setting this snaps the value to the nearest entry of Values and moves MaxIndex to that
		/// entry.
		/// </summary>
		public static readonly DependencyProperty MaxIndexValueProperty = DependencyProperty.Register("MaxIndexValue", typeof(double), typeof(IndexRangeSlider),
				new UIPropertyMetadata(0.0, OnMaxIndexValuePropertyChanged, CoerceMaxIndexValue));

		/// <summary>
		/// Upper end of the selection: coercion keeps it within the cached bounds and at least
		/// MaxIndex + 1.
		/// </summary>
		public static readonly DependencyProperty MinIndexProperty = DependencyProperty.Register("MinIndex", typeof(int), typeof(IndexRangeSlider),
				new UIPropertyMetadata(0, OnMinIndexPropertyChanged, CoerceMinIndex));

		public static readonly DependencyProperty MinIndexValueProperty = DependencyProperty.Register("MinIndexValue", typeof(double), typeof(IndexRangeSlider),
				new UIPropertyMetadata(0.0, OnMinIndexValuePropertyChanged, CoerceMinIndexValue));

		/// <summary>
		/// Defaults to Vertical; AffectsMeasure asks for a new measure pass, and the callback lays
		/// the parts out again along the new axis.
		/// </summary>
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(IndexRangeSlider),
				new FrameworkPropertyMetadata(Orientation.Vertical, FrameworkPropertyMetadataOptions.AffectsMeasure, OnOrientationChange));

		/// <summary>
		/// Defaults to 10 and is applied to the end thumbs' width or height along the current
		/// orientation.
		/// </summary>
		public static readonly DependencyProperty ThumbSizeProperty = DependencyProperty.Register("ThumbSize", typeof(double), typeof(IndexRangeSlider),
				new UIPropertyMetadata(10.0, OnThumbSizeChange));

		/// <summary>
		/// Content for the adorners above the end thumbs; the enter handlers and the close timers
		/// do nothing while the matching content is null.
		/// </summary>
		public static readonly DependencyProperty MinimumThumbAdornerContentProperty = DependencyProperty.Register("MinimumThumbAdornerContent", typeof(UIElement), typeof(IndexRangeSlider),
			new UIPropertyMetadata(null, OnMinimumThumbAdornerContentChanged));

		public static readonly DependencyProperty MaximumThumbAdornerContentProperty = DependencyProperty.Register("MaximumThumbAdornerContent", typeof(UIElement), typeof(IndexRangeSlider),
			new UIPropertyMetadata(null, OnMaximumThumbAdornerContentChanged));

		public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate", typeof(bool), typeof(IndexRangeSlider),
						new PropertyMetadata(OnIndeterminateChange));

		public static DependencyProperty IsSnapToIndexProperty = DependencyProperty.Register("IsSnapToIndex", typeof(bool), typeof(IndexRangeSlider),
						new PropertyMetadata(OnIsSnapToIndexChange));
		#endregion

		#region Routed Event
		/// <summary>
		/// Bubbles once for each external index change and once for each drag step, after both
		/// indices of that step are updated.
		/// </summary>
		public static readonly RoutedEvent RangeSelectionChangedEvent = EventManager.RegisterRoutedEvent("RangeSelectionChanged", RoutingStrategy.Bubble,
				typeof(IndexRangeSelectionChangedEventHandler), typeof(IndexRangeSlider));

		/// <summary>
		/// Bubbles on a left press or release on an end thumb; IsMouseChange has already been
		/// updated when it is raised.
		/// </summary>
		public static readonly RoutedEvent IsMouseChangeEvent = EventManager.RegisterRoutedEvent("IsMouseChange", RoutingStrategy.Bubble,
			typeof(IndexRangeMouseChangeDelegate), typeof(IndexRangeSlider));
		#endregion

		#region RoutedUICommand
		/// <summary>
		/// Bound in the constructor: forward calls ResetSelection(false) and back calls
		/// ResetSelection(true).
		/// </summary>
		public static RoutedUICommand MoveAllForward = new RoutedUICommand();
		public static RoutedUICommand MoveAllBack = new RoutedUICommand();
		#endregion

		#region RangeSelectionChange Event
		public event IndexRangeSelectionChangedEventHandler RangeSelectionChanged
		{
			add { AddHandler(RangeSelectionChangedEvent, value); }
			remove { RemoveHandler(RangeSelectionChangedEvent, value); }
		}

		public event IndexRangeMouseChangeDelegate RangeIsMouseChange
		{
			add { AddHandler(IsMouseChangeEvent, value); }
			remove { RemoveHandler(IsMouseChangeEvent, value); }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The command bindings are on this instance, so the commands reach the handlers when
		/// executed on the slider or an element inside it.
		/// </summary>
		public IndexRangeSlider()
		{
			CommandBindings.Add(new CommandBinding(MoveAllForward, MoveAllForwardHandler));
			CommandBindings.Add(new CommandBinding(MoveAllBack, MoveAllBackHandler));

			closeMaxAdornerTimer.Tick += new EventHandler(CloseMaxAdornerTimer_Tick);
			closeMaxAdornerTimer.Interval = TimeSpan.FromSeconds(1);

			closeMinAdornerTimer.Tick += new EventHandler(CloseMinAdornerTimer_Tick);
			closeMinAdornerTimer.Interval = TimeSpan.FromSeconds(1);
		}
		#endregion

		#region Override Method

		/// <summary>
		/// Rescales the edges on every resize, so the same indices keep the same share of the
		/// track; movableRange is not recomputed here.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			if (e.Property == ActualWidthProperty ||
			    e.Property == ActualHeightProperty)
			{
				ReCalculateThickness();
			}
		}

		#endregion

		#region CLR Properties

		[Category("Common Properties")]
		public DoubleCollection Values
		{
			get { return (DoubleCollection)GetValue(ValuesProperty); }
			set { SetValue(ValuesProperty, value); }
		}

		[Category("Common Properties")]
		public int MaxIndex
		{
			get { return (int)GetValue(MaxIndexProperty); }
			set { SetValue(MaxIndexProperty, value); }
		}

		/// <summary>
		/// External changes lay out the edges again and raise RangeSelectionChanged. During a drag,
		/// _internalUpdate is set, so the edges keep their dragged sizes and
		/// ReCalculateRangeSelected raises a single event instead.
		/// </summary>
		private static void OnMaxIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			IndexRangeSlider rangeSlider = (IndexRangeSlider)d;
			if (!rangeSlider._internalUpdate)
			{
				rangeSlider.ReCalculateThickness();
				rangeSlider.OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(rangeSlider));
			}
		}

		/// <summary>
		/// With no values, or when entered again through MaxIndexValue, only negatives are clamped
		/// to 0. Otherwise the value is clamped to the cached bounds and then pulled down to
		/// MinIndex − 1. Example: 11 values, MinIndex 5 and a request of 9: 9 lies within 0..10 and
		/// becomes 4, and MaxIndexValue becomes Values[4].
		/// </summary>
		private static object CoerceMaxIndex(DependencyObject d, object value)
		{
			IndexRangeSlider rangeSlider = d as IndexRangeSlider;

			if (rangeSlider._MaxIndexUpdating || rangeSlider.Values == null || rangeSlider.Values.Count <= 0)
			{
				if ((int)value < 0)
				{
					return 0;
				}
				return value;
			}

			rangeSlider._MaxIndexUpdating = true;

			if ((int)value < rangeSlider._MaximumValueIndex)
			{
				value = rangeSlider._MaximumValueIndex;
			}

			if ((int)value > rangeSlider._MinimumValueIndex)
			{
				value = rangeSlider._MinimumValueIndex;
			}
			//if MaxIndex >= MinIndex, then let MinIndex = MaxIndex+1
			if ((int)value >= rangeSlider.MinIndex - 1)
			{
				value = rangeSlider.MinIndex - 1;
			}

			// Set while _MaxIndexUpdating is true, so when the value coercion writes MaxIndex
			// back, that pass returns early instead of recursing.
			rangeSlider.MaxIndexValue = rangeSlider.Values[(int)value];

			rangeSlider._MaxIndexUpdating = false;

			return value;
		}

		[Category("Common Properties")]
		public double MaxIndexValue
		{
			get { return (double)GetValue(MaxIndexValueProperty); }
			set { SetValue(MaxIndexValueProperty, value); }
		}

		private static void OnMaxIndexValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			_ = (IndexRangeSlider)d;
		}

		/// <summary>
		/// Snaps a requested value to an entry. Example: Values {0, 10, 20} and a request of 12:
		/// the nearest index is 1, so MaxIndex is set to 1. The stored value is read from
		/// Values[MaxIndex] after MaxIndex has been coerced, so a gap correction against MinIndex
		/// also changes the value.
		/// </summary>
		private static object CoerceMaxIndexValue(DependencyObject d, object value)
		{
			IndexRangeSlider rangeSlider = d as IndexRangeSlider;

			if (rangeSlider._MaxIndexValueUpdating || rangeSlider.Values == null || rangeSlider.Values.Count <= 0)
			{
				return value;
			}

			rangeSlider._MaxIndexValueUpdating = true;

			rangeSlider.MaxIndex = rangeSlider.GetNearestIndexByValue((double)value);
			value = rangeSlider.Values[rangeSlider.MaxIndex];

			rangeSlider._MaxIndexValueUpdating = false;

			return value;
		}

		[Category("Common Properties")]
		public int MinIndex
		{
			get { return (int)GetValue(MinIndexProperty); }
			set { SetValue(MinIndexProperty, value); }
		}

		private static void OnMinIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			IndexRangeSlider rangeSlider = (IndexRangeSlider)d;
			if (!rangeSlider._internalUpdate)
			{
				rangeSlider.ReCalculateThickness();
				rangeSlider.OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(rangeSlider));
			}
		}

		/// <summary>
		/// Mirror of CoerceMaxIndex for the upper end. Example: 11 values, MaxIndex 4 and a request
		/// of 2: 2 lies within 0..10 and is raised to 5, and MinIndexValue becomes Values[5].
		/// </summary>
		private static object CoerceMinIndex(DependencyObject d, object value)
		{
			IndexRangeSlider rangeSlider = d as IndexRangeSlider;

			if (rangeSlider._MinIndexUpdating || rangeSlider.Values == null || rangeSlider.Values.Count <= 0)
			{
				if ((int)value < 0)
				{
					return 0;
				}
				return value;
			}

			rangeSlider._MinIndexUpdating = true;

			if ((int)value < rangeSlider._MaximumValueIndex)
			{
				value = rangeSlider._MaximumValueIndex;
			}

			if ((int)value > rangeSlider._MinimumValueIndex)
			{
				value = rangeSlider._MinimumValueIndex;
			}
			//if MinIndex <= MaxIndex, then let MaxIndex= MinIndex-1
			if ((int)value <= rangeSlider.MaxIndex + 1)
			{
				value = rangeSlider.MaxIndex + 1;
			}

			// Math.Min keeps the lookup inside Values when MaxIndex + 1 lies past the last entry.
			rangeSlider.MinIndexValue = rangeSlider.Values[Math.Min((int)value, rangeSlider.Values.Count - 1)];

			rangeSlider._MinIndexUpdating = false;

			return value;
		}

		[Category("Common Properties")]
		public double MinIndexValue
		{
			get { return (double)GetValue(MinIndexValueProperty); }
			set { SetValue(MinIndexValueProperty, value); }
		}

		private static void OnMinIndexValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			_ = (IndexRangeSlider)d;
		}

		/// <summary>
		/// Same snapping as CoerceMaxIndexValue, with the same Math.Min guard on the index that is
		/// read back.
		/// </summary>
		private static object CoerceMinIndexValue(DependencyObject d, object value)
		{
			IndexRangeSlider rangeSlider = d as IndexRangeSlider;

			if (rangeSlider._MinIndexValueUpdating || rangeSlider.Values == null || rangeSlider.Values.Count <= 0)
			{
				return value;
			}

			rangeSlider._MinIndexValueUpdating = true;

			rangeSlider.MinIndex = rangeSlider.GetNearestIndexByValue((double)value);
			value = rangeSlider.Values[Math.Min(rangeSlider.MinIndex, rangeSlider.Values.Count - 1)];

			rangeSlider._MinIndexValueUpdating = false;

			return value;
		}

		[Category("Layout Properties")]
		public Orientation Orientation
		{
			get { return (Orientation)GetValue(OrientationProperty); }
			set { SetValue(OrientationProperty, value); }
		}

		/// <summary>
		/// Does nothing until the template has been applied, because the parts do not exist yet.
		/// After that, the thumbs are sized along the new axis before movableRange and the edge
		/// sizes are recomputed, since ReCalculateThickness reads the thumbs' sizes.
		/// </summary>
		private static void OnOrientationChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			IndexRangeSlider ranger = (IndexRangeSlider)sender;
			if (!ranger._internalUpdate && ranger._applyTemplateInitialized)
			{
				ranger.UpdateThumbSize();
				ranger.ReCalculateMovableRange();
				ranger.ReCalculateThickness();
			}
		}

		[Category("Common Properties")]
		public double ThumbSize
		{
			get { return (double)GetValue(ThumbSizeProperty); }
			set { SetValue(ThumbSizeProperty, value); }
		}

		/// <summary>
		/// Same sequence as the orientation callback, so the edges make room for the new thumb
		/// size.
		/// </summary>
		private static void OnThumbSizeChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			IndexRangeSlider rangeSlider = (IndexRangeSlider)sender;
			if (!rangeSlider._internalUpdate && rangeSlider._applyTemplateInitialized)
			{
				rangeSlider.UpdateThumbSize();
				rangeSlider.ReCalculateMovableRange();
				rangeSlider.ReCalculateThickness();
			}
		}

		public UIElement MinimumThumbAdornerContent
		{
			get { return (UIElement)GetValue(MinimumThumbAdornerContentProperty); }
			set { SetValue(MinimumThumbAdornerContentProperty, value); }
		}

		/// <summary>
		/// Replaces the content inside the adorner that already exists. Before the template is
		/// applied there is no adorner, and InitializeVisualElementsContainer passes the current
		/// content when it creates one.
		/// </summary>
		private static void OnMinimumThumbAdornerContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			IndexRangeSlider slider = d as IndexRangeSlider;
			if (slider._minAdorner != null)
			{
				slider._minAdorner.Container.Content = (UIElement)e.NewValue;
			}
		}

		public UIElement MaximumThumbAdornerContent
		{
			get { return (UIElement)GetValue(MaximumThumbAdornerContentProperty); }
			set { SetValue(MaximumThumbAdornerContentProperty, value); }
		}

		private static void OnMaximumThumbAdornerContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			IndexRangeSlider slider = d as IndexRangeSlider;
			if (slider._maxAdorner != null)
			{
				slider._maxAdorner.Container.Content = (UIElement)e.NewValue;
			}
		}
		/// <summary>
		/// Gets or sets whether indeterminate status is.
		/// </summary>
		[Category("Common Properties")]
		public bool Indeterminate
		{
			get { return (bool)GetValue(IndeterminateProperty); }
			set { SetValue(IndeterminateProperty, value); }
		}

		private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			var val = (bool)e.NewValue;
		}

		/// <summary>
		/// True from a left-button press on either end thumb until the matching release.
		/// </summary>
		internal bool IsMouseChange { get; set; } = false;

		[Category("Common Properties")]
		public bool IsSnapToIndex
		{
			get { return (bool)GetValue(IsSnapToIndexProperty); }
			set { SetValue(IsSnapToIndexProperty, value); }
		}

		private static void OnIsSnapToIndexChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{

		}

		#endregion

		#region Event Dispatch

		/// <summary>
		/// Handler for the MoveAllForward RoutedUICommand, Move Both Range to Forward. 
		/// </summary>
		private void MoveAllForwardHandler(object sender, ExecutedRoutedEventArgs e)
		{
			// Passes a positive distance, so MoveThumb takes size from the max edge and gives it
			// to the min edge.
			ResetSelection(false);
		}

		/// <summary>
		/// Handler for the MoveAllBack RoutedUICommand, Move Both Range to Back. 
		/// </summary>
		private void MoveAllBackHandler(object sender, ExecutedRoutedEventArgs e)
		{
			// Passes a negative distance, so size moves from the min edge to the max edge.
			ResetSelection(true);
		}

		/// <summary>
		/// Moves the boundary between the middle thumb and the max edge by the drag component along
		/// the orientation, then recomputes only MaxIndex from the new edge size.
		/// </summary>
		private void MaximumThumbDragDelta(object sender, DragDeltaEventArgs e)
		{
			switch (Orientation)
			{
				case Orientation.Horizontal:
					MoveThumb(_centerThumb, _maximumEdge, e.HorizontalChange, Orientation);
					break;
				case Orientation.Vertical:
					MoveThumb(_centerThumb, _maximumEdge, e.VerticalChange, Orientation);
					break;
			}
			ReCalculateRangeSelected(false, true);
		}

		/// <summary>
		/// Moves the boundary between the min edge and the middle thumb, then recomputes only
		/// MinIndex.
		/// </summary>
		private void MinimumThumbDragDelta(object sender, DragDeltaEventArgs e)
		{
			switch (Orientation)
			{
				case Orientation.Horizontal:
					MoveThumb(_minimumEdge, _centerThumb, e.HorizontalChange, Orientation);
					break;
				case Orientation.Vertical:
					MoveThumb(_minimumEdge, _centerThumb, e.VerticalChange, Orientation);
					break;
			}
			ReCalculateRangeSelected(true, false);
		}

		/// <summary>
		/// Moves size from one edge to the other, leaving the middle thumb's size unchanged, so
		/// both indices shift together and both are recomputed.
		/// </summary>
		private void CenterThumbDragDelta(object sender, DragDeltaEventArgs e)
		{
			switch (Orientation)
			{
				case Orientation.Horizontal:
					MoveThumb(_minimumEdge, _maximumEdge, e.HorizontalChange, Orientation);
					break;
				case Orientation.Vertical:
					MoveThumb(_minimumEdge, _maximumEdge, e.VerticalChange, Orientation);
					break;
			}
			ReCalculateRangeSelected(true, true);
		}
		#endregion

		#region Public Method

		/// <summary>
		/// Move Thumb along the Orientation 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="directionChange"></param>
		/// <param name="orientation"></param>
		private static void MoveThumb(FrameworkElement x, FrameworkElement y, double directionChange, Orientation orientation)
		{
			// Moves size from one element to its neighbour, keeping their sum constant and neither
			// below zero. Horizontal: a positive change grows x and shrinks y. Vertical: a
			// positive change shrinks x and grows y. Example, horizontal with x 30, y 5 and a
			// change of +8: GetChangeKeepPositive(5, −8) = −5, so dChange = 5, x becomes 35 and y
			// becomes 0.
			double dChange = 0;
			switch (orientation)
			{
				case Orientation.Horizontal:
					if (directionChange < 0)
					{
						dChange = GetChangeKeepPositive(x.Width, directionChange);
					}
					else if (directionChange > 0)
					{
						dChange = -GetChangeKeepPositive(y.Width, -directionChange);
					}

					x.Width += dChange;
					y.Width -= dChange;

					break;
				case Orientation.Vertical:
					// Example, vertical with x.Height 5 and a change of +8:
					// GetChangeKeepPositive(5, −8) = −5, so dChange = 5, x shrinks to 0 and y
					// grows by 5.
					if (directionChange > 0)
					{
						dChange = -GetChangeKeepPositive(x.Height, -directionChange);
					}
					else if (directionChange < 0)
					{
						dChange = GetChangeKeepPositive(y.Height, directionChange);
					}

					x.Height -= dChange;
					y.Height += dChange;

					break;
			}
		}

		/// <summary>
		/// Get invariability with positive change.
		/// </summary>
		/// <param name="size"></param>
		/// <param name="increment"></param>
		/// <returns></returns>
		private static double GetChangeKeepPositive(double size, double increment)
		{
			// Returns the part of increment that can be applied without size going negative. Size
			// 5 with increment −8 gives max(−3, 0) − 5 = −5; a positive increment comes back
			// unchanged.
			return Math.Max(size + increment, 0) - size;
		}

		/// <summary>
		/// this will recalculate the range of visual element for our range selector.
		/// </summary>
		private void ReCalculateMovableRange()
		{
			// The edges together cover at most Count − 2 steps, because MinIndex stays at least
			// MaxIndex + 1: 11 values give 10 − 0 − 1 = 9. An empty collection gives −1 and one or
			// two values give −1 or 0, and ReCalculateThickness then leaves the layout alone.
			movableRange = MinimumValueIndex - MaximumValueIndex - 1;
		}

		/// <summary>
		/// Recalculate Layout for our slider.
		/// </summary>
		private void ReCalculateThickness()
		{
			// Runs only once the parts exist and movableRange > 0, which needs three or more
			// values. Example, horizontal: width 200, end thumbs 10 each and a middle MinWidth of
			// 0 give movableThickness 180. With 11 values (range 9), MinIndex 8 and MaxIndex 2,
			// each edge is 180·2/9 = 40 and the middle thumb is 200 − 40 − 40 − 10 − 10 = 100. The
			// edges span at most movableRange steps, so they never push the middle thumb below
			// MinWidth.
			if (_minimumEdge != null
					&& _maximumEdge != null
					&& _centerThumb != null
					&& MinIndex != -1 && MaxIndex != -1 && movableRange > 0)
			{
				switch (Orientation)
				{
					case Orientation.Horizontal:
						//movableThickness = ActualWidth - maxThumb.ActualWidth - mimThumb.ActualWidth - centerThumb.MinWidth
						movableThickness = Math.Max(ActualWidth - _maximumThumb.ActualWidth - _minimumThumb.ActualWidth - _centerThumb.MinWidth, 1);
						//minEdgeWidth = movableWidth * (minValueIndex - minIndex)/movableRange				
						_minimumEdge.Width = Math.Max(movableThickness * (MinimumValueIndex - MinIndex) / movableRange, 0);
						//maxEdgeWidth = movableWidth * (maxIndex - masValueIndex)/movableRange		
						_maximumEdge.Width = Math.Max(movableThickness * (MaxIndex - MaximumValueIndex) / movableRange, 0);
						//centerWidth = ActualWidth - minEdgeWidth - maxEgdigWidth - minThumbWidth - maxThumbWidth	
						_centerThumb.Width = Math.Max(ActualWidth - _minimumEdge.Width - _maximumEdge.Width - _maximumThumb.ActualWidth - _minimumThumb.ActualWidth, 0);
						break;
					case Orientation.Vertical:
						//movableThickness = ActualWidth - maxThumb.ActualWidth - mimThumb.ActualWidth - centerThumb.MinWidth
						movableThickness = Math.Max(ActualHeight - _maximumThumb.ActualHeight - _minimumThumb.ActualHeight - _centerThumb.MinHeight, 1);
						//minEdgeWidth = movableWidth * (minValueIndex - minIndex)/movableRange			
						_minimumEdge.Height = Math.Max(movableThickness * (MinimumValueIndex - MinIndex) / movableRange, 0);
						//maxEdgeWidth = movableWidth * (maxIndex - masValueIndex)/movableRange		
						_maximumEdge.Height = Math.Max(movableThickness * (MaxIndex - MaximumValueIndex) / movableRange, 0);
						//centerWidth = ActualWidth - minEdgeWidth - maxEgdigWidth - minThumbWidth - maxThumbWidth	
						_centerThumb.Height = Math.Max(ActualHeight - _minimumEdge.Height - _maximumEdge.Height - _maximumThumb.ActualHeight - _minimumThumb.ActualHeight, 0);
						break;
				}
			}
		}

		/// <summary>
		/// Recalculate range selected after thumbs drag.
		/// </summary>
		private void ReCalculateRangeSelected(bool reCalculateMinIndex, bool reCalculateMaxIndex)
		{
			// Inverse of ReCalculateThickness: each edge size is converted back to a number of
			// index steps from its end. Example: a min edge of 40 px, movableThickness 180, range
			// 9 and last index 10 give 10 − 9·40/180 = 8, which is passed to
			// ControlsCommon.RoundInc and cast to int.
			double minEdgeSize = 0;
			double maxEdgeSize = 0;

			switch (Orientation)
			{
				case Orientation.Horizontal:
					minEdgeSize = _minimumEdge.Width;
					maxEdgeSize = _maximumEdge.Width;
					break;
				case Orientation.Vertical:
					minEdgeSize = _minimumEdge.Height;
					maxEdgeSize = _maximumEdge.Height;
					break;
			}

			// While this flag is set, the index change callbacks skip the layout, which would snap
			// the edges to whole indices mid-drag, and skip their own events; one
			// RangeSelectionChanged follows below. Coercion still runs on each assignment.
			_internalUpdate = true;

			if (reCalculateMinIndex)
			{
				// A zero-size edge maps straight to the end index without division or rounding.
				if (minEdgeSize == 0)
				{
					MinIndex = MinimumValueIndex;
				}
				else
				{
					MinIndex = (int)ControlsCommon.RoundInc(MinimumValueIndex - movableRange * minEdgeSize / movableThickness, 1);
				}
			}
			if (reCalculateMaxIndex)
			{
				if (maxEdgeSize == 0)
				{
					MaxIndex = MaximumValueIndex;
				}
				else
				{
					MaxIndex = (int)ControlsCommon.RoundInc(MaximumValueIndex + movableRange * maxEdgeSize / movableThickness, 1);
				}
			}

			_internalUpdate = false;

			if (reCalculateMinIndex || reCalculateMaxIndex)
			{
				OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(this));
			}
		}

		/// <summary>
		/// Move all selection to Front or Back.
		/// </summary>
		/// <param name="isStart"></param>
		public void ResetSelection(bool isStart)
		{
			// The distance given to MoveThumb is Values.Count − 1 layout units, negated when
			// isStart is true. MoveThumb clamps it so neither edge goes negative, and both indices
			// are then recomputed from the edge sizes. Example, horizontal, 11 values and isStart
			// false: up to 10 units move from the max edge to the min edge.
			double index = MinimumValueIndex;
			index = isStart == true ? -index : index;
			MoveThumb(_minimumEdge, _maximumEdge, index, Orientation);
			ReCalculateRangeSelected(true, true);
		}

		#endregion

		#region On Methods

		/// <summary>
		/// OnRangeSelectionChanged triggers the corresponding RangeSelectionChanged event 
		/// when the selection changed.
		/// </summary>
		private void OnRangeSelectionChanged(IndexRangeSelectionChangedEventArgs e)
		{
			e.RoutedEvent = IndexRangeSlider.RangeSelectionChangedEvent;
			RaiseEvent(e);
		}

		/// <summary>
		/// OnIsMouseChange triggers the corresponding IsMouseChange event 
		/// when the thumb IsMouse changed.
		/// </summary>
		private void OnIsMouseChange(IndexRangeIsMouseChangeEventArgs e)
		{
			e.RoutedEvent = IndexRangeSlider.IsMouseChangeEvent;
			RaiseEvent(e);
		}
		#endregion

		#region Override Methods

		/// <summary>
		/// Called when apply the template for range slider.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// A part that is missing or of another type becomes a new element outside the visual
			// tree, so it is never shown and gets no input.
			_visualElementsContainer = EnforceInstance<StackPanel>("PART_RangeSliderContainer");

			_centerThumb = EnforceInstance<Thumb>("PART_MiddleThumb");
			_minimumEdge = EnforceInstance<Rectangle>("PART_MinimumEdge");
			_maximumEdge = EnforceInstance<Rectangle>("PART_MaximumEdge");
			_minimumThumb = EnforceInstance<Thumb>("PART_MinimumThumb");
			_maximumThumb = EnforceInstance<Thumb>("PART_MaximumThumb");

			InitializeVisualElementsContainer();

			// Set before the bounds and coercions below; from here on the orientation and
			// thumb-size callbacks act.
			_applyTemplateInitialized = true;
			if (Values != null)
			{
				// Cached bounds for the coercions: the last index of Values, never below 0, and 0.
				_MinimumValueIndex = Values.Count - 1;
			}
			if (_MinimumValueIndex < 0)
			{
				_MinimumValueIndex = 0;
			}
			_MaximumValueIndex = 0;

			// Invalidation runs each coercion again from its base value against the new bounds, so
			// indices set before the template was applied are clamped now. MinIndex is handled
			// before MaxIndex, so the gap check in CoerceMaxIndex sees the coerced MinIndex.
			InvalidateProperty(MinIndexProperty);
			InvalidateProperty(MinIndexValueProperty);
			InvalidateProperty(MaxIndexProperty);
			InvalidateProperty(MaxIndexValueProperty);

			// movableRange has to be current before ReCalculateThickness divides by it.
			ReCalculateMovableRange();
			ReCalculateThickness();
		}

		#endregion

		#region Helper Method

		/// <summary>
		/// The value of the MinimumValueIndex equals to full range.
		/// </summary>
		private int MinimumValueIndex
		{
			// Last index of Values: 11 values give 10, an empty collection gives −1 and null gives
			// 0.
			get
			{
				if (Values != null)
				{
					return Values.Count - 1;
				}
				return 0;
			}
		}

		/// <summary>
		/// The value of the MaximumValueIndex equals to the start of the index.
		/// </summary>
		private int MaximumValueIndex
		{
			// 0 for null or a non-empty collection and −1 only for an empty one, so an empty
			// collection makes both properties −1.
			get
			{
				if (Values != null && Values.Count < 1)
				{
					return -1;
				}
				return 0;
			}
		}

		/// <summary>
		/// Linear scan for the entry closest to value. The strict comparison keeps the earlier
		/// index on ties: {0, 10, 20} with 15 gives 1. Null or empty Values give 0.
		/// </summary>
		private int GetNearestIndexByValue(double value)
		{
			int ret = 0;

			if (Values != null)
			{
				for (int i = 1; i < Values.Count; i++)
				{
					if (Math.Abs(Values[i] - value) < Math.Abs(Values[ret] - value))
					{
						ret = i;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns the named template part, or a new T when it is absent or not a T.
		/// </summary>
		private T EnforceInstance<T>(string partName) where T : FrameworkElement, new()
		{
			T element;
			element = GetTemplateChild(partName) as T;
			if (element == null)
			{
				element = new T();
			}
			return element;
		}

		/// <summary>
		/// Do some initialize work for Control.
		/// </summary>
		private void InitializeVisualElementsContainer()
		{
			// Thumbs are sized first, then drag, hover, key and mouse-button handlers are
			// attached. The adorner layer is looked up from the middle thumb, and one adorner per
			// end thumb is created with the current content, the minimum one BottomLeft and the
			// maximum one TopLeft.
			UpdateThumbSize();

			_minimumThumb.DragDelta += new DragDeltaEventHandler(MinimumThumbDragDelta);
			_maximumThumb.DragDelta += new DragDeltaEventHandler(MaximumThumbDragDelta);
			_centerThumb.DragDelta += new DragDeltaEventHandler(CenterThumbDragDelta);
			_centerThumb.MouseEnter += _centerThumb_MouseEnter;
			_centerThumb.MouseLeave += _centerThumb_MouseLeave;

			_minimumThumb.MouseEnter += _minimumThumb_MouseEnter;
			_minimumThumb.MouseLeave += _minimumThumb_MouseLeave;
			_maximumThumb.MouseEnter += _maximumThumb_MouseEnter;
			_maximumThumb.MouseLeave += _maximumThumb_MouseLeave;

			_minimumThumb.PreviewKeyDown += _minimumThumb_PreviewKeyDown;
			_minimumThumb.PreviewMouseDown += _minimumThumb_PreviewMouseDown;
			_minimumThumb.PreviewMouseUp += _minimumThumb_PreviewMouseUp;

			_maximumThumb.PreviewKeyDown += _maximumThumb_PreviewKeyDown;
			_maximumThumb.PreviewMouseDown += _maximumThumb_PreviewMouseDown;
			_maximumThumb.PreviewMouseUp += _maximumThumb_PreviewMouseUp;

			_adornerLayer = AdornerLayer.GetAdornerLayer(_centerThumb);

			_minAdorner = new HoverAdorner(_minimumThumb, MinimumThumbAdornerContent, HoverAdorner.EAdornerPosition.BottomLeft);
			_maxAdorner = new HoverAdorner(_maximumThumb, MaximumThumbAdornerContent, HoverAdorner.EAdornerPosition.TopLeft);
		}

		/// <summary>
		/// Preview (tunnelling) handlers run before the thumb's own mouse handling. Only the left
		/// button updates IsMouseChange, and the event names which thumb was used.
		/// </summary>
		private void _maximumThumb_PreviewMouseUp(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				IsMouseChange=(false);
				OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Max));
			}
		}

		private void _maximumThumb_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				IsMouseChange=(true);
				OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Max));
			}
		}

		private void _minimumThumb_PreviewMouseUp(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				IsMouseChange=(false);
				OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Min));
			}
		}

		private void _minimumThumb_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				IsMouseChange=(true);
				OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Min));
			}
		}

		/// <summary>
		/// Up lowers MaxIndex and Down raises it by one, with coercion clamping the result; only
		/// these keys are marked handled. Any key then shows the max adorner and, when there is
		/// content, restarts the close timer so the adorner hides a second after the last key.
		/// </summary>
		private void _maximumThumb_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Up:
					MaxIndex--;
					e.Handled = true;
					break;
				case Key.Down:
					MaxIndex++;
					e.Handled = true;
					break;
				default:
					e.Handled = false;
					break;
			}
			closeMaxAdornerTimer.Stop();
			// The lookup made when the template was applied may have found no layer; the thumb
			// is tried instead.
			if (_adornerLayer == null)
			{
				_adornerLayer = AdornerLayer.GetAdornerLayer(_maximumThumb);
			}
			HoverAdorner.RemoveAdorners(_maximumThumb);
			HoverAdorner.RemoveAdorners(_minimumThumb);
			_adornerLayer?.Add(_maxAdorner);
			if (MaximumThumbAdornerContent != null)
			{
				MaximumThumbAdornerContent.Visibility = Visibility.Visible;
				closeMaxAdornerTimer.Start();
			}
		}

		/// <summary>
		/// Same steps for MinIndex. Coercion keeps the result above MaxIndex, and the fallback
		/// adorner-layer lookup starts from the minimum thumb.
		/// </summary>
		private void _minimumThumb_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Up:
					MinIndex--;
					e.Handled = true;
					break;
				case Key.Down:
					MinIndex++;
					e.Handled = true;
					break;
				default:
					e.Handled = false;
					break;
			}
			closeMinAdornerTimer.Stop();
			if (_adornerLayer == null)
			{
				_adornerLayer = AdornerLayer.GetAdornerLayer(_minimumThumb);
			}
			HoverAdorner.RemoveAdorners(_maximumThumb);
			HoverAdorner.RemoveAdorners(_minimumThumb);
			_adornerLayer?.Add(_minAdorner);
			if (MinimumThumbAdornerContent != null)
			{
				MinimumThumbAdornerContent.Visibility = Visibility.Visible;
				closeMinAdornerTimer.Start();
			}
		}

		/// <summary>
		/// Starts the one-second close for each adorner that has content.
		/// </summary>
		private void _centerThumb_MouseLeave(object sender, MouseEventArgs e)
		{
			if (MaximumThumbAdornerContent != null)
			{
				closeMaxAdornerTimer.Start();
			}
			if (MinimumThumbAdornerContent != null)
			{
				closeMinAdornerTimer.Start();
			}
		}

		/// <summary>
		/// Stops both pending closes first, so a timer started by an earlier leave cannot remove
		/// the adorners just after they are added.
		/// </summary>
		private void _centerThumb_MouseEnter(object sender, MouseEventArgs e)
		{
			closeMaxAdornerTimer.Stop();
			closeMinAdornerTimer.Stop();
			if (_adornerLayer == null)
			{
				_adornerLayer = AdornerLayer.GetAdornerLayer(_maxAdorner);
			}
			HoverAdorner.RemoveAdorners(_maximumThumb);
			HoverAdorner.RemoveAdorners(_minimumThumb);
			_adornerLayer.Add(_maxAdorner);
			_adornerLayer.Add(_minAdorner);
			if (MaximumThumbAdornerContent != null)
			{
				MaximumThumbAdornerContent.Visibility = Visibility.Visible;
			}
			if (MinimumThumbAdornerContent != null)
			{
				MinimumThumbAdornerContent.Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Starts the one-second close; re-entering either end thumb or the middle thumb stops it.
		/// </summary>
		private void _maximumThumb_MouseLeave(object sender, MouseEventArgs e)
		{
			if (MaximumThumbAdornerContent != null)
			{
				closeMaxAdornerTimer.Start();
			}
		}

		/// <summary>
		/// Does nothing while there is no content; otherwise cancels a pending close and shows the
		/// max adorner.
		/// </summary>
		private void _maximumThumb_MouseEnter(object sender, MouseEventArgs e)
		{
			if (MaximumThumbAdornerContent != null)
			{
				closeMaxAdornerTimer.Stop();
				if (_adornerLayer == null)
				{
					_adornerLayer = AdornerLayer.GetAdornerLayer(_maxAdorner);
				}
				HoverAdorner.RemoveAdorners(_maximumThumb);
				HoverAdorner.RemoveAdorners(_minimumThumb);
				_adornerLayer.Add(_maxAdorner);
				MaximumThumbAdornerContent.Visibility = Visibility.Visible;
			}
		}
		/// <summary>
		/// Starts the one-second close for the minimum adorner.
		/// </summary>
		private void _minimumThumb_MouseLeave(object sender, MouseEventArgs e)
		{
			if (MinimumThumbAdornerContent != null)
			{
				closeMinAdornerTimer.Start();
			}
		}
		/// <summary>
		/// Same steps as the maximum-thumb enter handler, for the minimum adorner.
		/// </summary>
		private void _minimumThumb_MouseEnter(object sender, MouseEventArgs e)
		{
			if (MinimumThumbAdornerContent != null)
			{
				closeMinAdornerTimer.Stop();
				if (_adornerLayer == null)
				{
					_adornerLayer = AdornerLayer.GetAdornerLayer(_minAdorner);
				}
				HoverAdorner.RemoveAdorners(_maximumThumb);
				HoverAdorner.RemoveAdorners(_minimumThumb);
				_adornerLayer.Add(_minAdorner);
				MinimumThumbAdornerContent.Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Stops the timer so the close happens once, and removes the adorner from the layer it was
		/// added to.
		/// </summary>
		private void CloseMinAdornerTimer_Tick(object sender, EventArgs e)
		{
			if (MinimumThumbAdornerContent != null)
			{
				closeMinAdornerTimer.Stop();
				_adornerLayer.Remove(_minAdorner);
			}
		}

		/// <summary>
		/// Same steps for the maximum adorner.
		/// </summary>
		private void CloseMaxAdornerTimer_Tick(object sender, EventArgs e)
		{
			if (MaximumThumbAdornerContent != null)
			{
				closeMaxAdornerTimer.Stop();
				_adornerLayer.Remove(_maxAdorner);
			}
		}

		/// <summary>
		/// Update the Thumb Size for visual element container.
		/// </summary>
		private void UpdateThumbSize()
		{
			// Sets the container's stacking direction to match Orientation and sizes the end
			// thumbs along that axis only, leaving the cross-axis size to the template; the Tag
			// strings are assigned on every call.
			if (_visualElementsContainer != null
					&& _maximumThumb != null
					&& _maximumThumb != null)
			{
				_visualElementsContainer.Orientation = Orientation;
				switch (Orientation)
				{
					case Orientation.Horizontal:
						_minimumThumb.Width = ThumbSize;
						_maximumThumb.Width = ThumbSize;
						break;
					case Orientation.Vertical:
						_minimumThumb.Height = ThumbSize;
						_maximumThumb.Height = ThumbSize;
						break;
				}
				_minimumThumb.Tag = "Minimum";
				_maximumThumb.Tag = "Maximum";
			}
		}
		#endregion
	}
}
