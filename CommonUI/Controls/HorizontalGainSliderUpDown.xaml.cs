/*
 * Wraps a slider and a TouchSpinner named PART_DoubleUpDownGain behind dependency properties so
 * that a host binds to one Value kept between Minimum and Maximum. Changes to Value, Minimum and
 * Maximum are pushed into the spinner, and the spinner's ValueChanged handler writes its result
 * back to userControl.Value. Coercion keeps Maximum at or above Minimum and Value within both, and
 * each bound change re-coerces whatever depends on it. With IsChangeOnMouseUp, spinner changes
 * made while the slider is pressed are held back, tracked by _isMouseDown, and committed on mouse
 * release.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CommonUI.Controls
{
	/// <summary>
	/// Interaction logic for HorizontalGainSliderUpDown.xaml
	/// </summary>
	public partial class HorizontalGainSliderUpDown : UserControl
	{
		/// <summary>
		/// Stored values pass through CoerceValue before OnValueChange sees them, so with Minimum
		/// -1 and Maximum 10 a request for 12 is stored as 10.
		/// </summary>
		public static DependencyProperty
				   ValueProperty = DependencyProperty.Register
			(
				"Value",
				 typeof(double),
				 typeof(HorizontalGainSliderUpDown),
				 new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(OnValueChange),
											   new CoerceValueCallback(CoerceValue))
			);

		/// <summary>
		/// Step passed to ControlsCommon.RoundInc by both ValueChanged handlers; it has no change
		/// callback, so changing it does not reprocess the current value.
		/// </summary>
		public static DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(double), typeof(HorizontalGainSliderUpDown),
															new FrameworkPropertyMetadata(0.5));

		/// <summary>
		/// The label text reaches PART_Label only through OnGainLabelChange, so this code does not
		/// copy the default "Gain" into the label.
		/// </summary>
		public static DependencyProperty GainLabelProperty = DependencyProperty.Register("GainLabel", typeof(string), typeof(HorizontalGainSliderUpDown),
															new FrameworkPropertyMetadata("Gain", new PropertyChangedCallback(OnGainLabelChange)));

		/// <summary>
		/// Default 10; CoerceMaximum keeps it from dropping below Minimum.
		/// </summary>
		public static DependencyProperty MaximumProperty = DependencyProperty.Register
			  (
				  "Maximum",
				typeof(double),
				typeof(HorizontalGainSliderUpDown),
				new FrameworkPropertyMetadata(10.0, new PropertyChangedCallback(OnMaximumChange),
											   new CoerceValueCallback(CoerceMaximum))
			  );

		/// <summary>
		/// Minimum has no coercion of its own; OnMinimumChanged instead re-coerces Maximum and
		/// Value against it.
		/// </summary>
		public static DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(HorizontalGainSliderUpDown),
															new FrameworkPropertyMetadata(-1.0, new PropertyChangedCallback(OnMinimumChange)));

		public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate",
															typeof(bool),
															typeof(HorizontalGainSliderUpDown),
															new FrameworkPropertyMetadata(false,
																					   OnIndeterminateChange));

		public static DependencyProperty TickFrequencyProperty = DependencyProperty.Register("TickFrequency", typeof(double), typeof(HorizontalGainSliderUpDown),
															new FrameworkPropertyMetadata(1d));

		public static DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString", typeof(string), typeof(HorizontalGainSliderUpDown),
															new FrameworkPropertyMetadata("F1"));

		/// <summary>
		/// The default brush is fetched once when the property is registered and is shared as the
		/// default by every instance.
		/// </summary>
		public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register
			(
				"IndeterminateBrush",
				typeof(Brush),
				typeof(HorizontalGainSliderUpDown),
				new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush())
			);

		/// <summary>
		/// When true, spinner changes made while the slider's mouse button is down are not written
		/// to Value until PART_Slider_PreviewMouseUp.
		/// </summary>
		public static DependencyProperty IsChangeOnMouseUpProperty = DependencyProperty.Register
		  (
			  "IsChangeOnMouseUp",
			  typeof(bool),
			  typeof(HorizontalGainSliderUpDown),
			  new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsChangeOnMouseUpChange))
		  );

		/// <summary>
		/// Set by the slider's PreviewMouseDown, cleared by its PreviewMouseUp, and read by
		/// DoubleUpDownGain_ValueChanged to hold back changes during a press.
		/// </summary>
		private bool _isMouseDown = false;

		public HorizontalGainSliderUpDown()
		{
			InitializeComponent();
		}

		[Category("Common Properties")]
		public double Value
		{
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		private static void OnValueChange(DependencyObject sender,
			   DependencyPropertyChangedEventArgs e)
		{
			HorizontalGainSliderUpDown objUDWrapper = (HorizontalGainSliderUpDown)sender;

			// e.NewValue is already coerced, so the spinner receives the clamped value rather than
			// the one requested.
			double oldValue = (double)e.OldValue;
			double newValue = objUDWrapper.Value;
			objUDWrapper.OnValueChanged(oldValue, newValue);

			objUDWrapper.PART_DoubleUpDownGain.Value = (double)e.NewValue;
		}

		protected virtual void OnValueChanged(double oldValue,
			   double newValue)
		{
		}

		/// <summary>
		/// Minimum is tested first; because Maximum is itself coerced to be at least Minimum, the
		/// two bounds never conflict. Example: Minimum -1, request -3, result -1.
		/// </summary>
		private static object CoerceValue(DependencyObject d, object value)
		{
			HorizontalGainSliderUpDown objUDWrapper = (HorizontalGainSliderUpDown)d;
			double newValue = (double)value;

			double maximum = objUDWrapper.Maximum;
			double minimum = objUDWrapper.Minimum;

			if (newValue < minimum)
				return minimum;
			else if (newValue > maximum)
				return maximum;
			else
				return newValue;
		}

		[Category("Common Properties")]
		public double Increment
		{
			get { return (double)GetValue(IncrementProperty); }
			set { SetValue(IncrementProperty, value); }
		}

		[Category("Common Properties")]
		public string GainLabel
		{
			get { return (string)GetValue(GainLabelProperty); }
			set { SetValue(GainLabelProperty, value); }
		}

		private static void OnGainLabelChange(DependencyObject sender,
			DependencyPropertyChangedEventArgs e)
		{
			HorizontalGainSliderUpDown objUDWrapper = sender as HorizontalGainSliderUpDown;
			objUDWrapper.PART_Label.Content = (string)e.NewValue;
		}

		[Category("Common Properties")]
		public double Maximum
		{
			get { return (double)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}

		private static void OnMaximumChange(DependencyObject sender,
			   DependencyPropertyChangedEventArgs e)
		{
			HorizontalGainSliderUpDown objUDWrapper = (HorizontalGainSliderUpDown)sender;

			double oldMaximum = (double)e.OldValue;
			double newMaximum = objUDWrapper.Maximum;

			objUDWrapper.OnMaximumChanged(oldMaximum, newMaximum);

			objUDWrapper.PART_DoubleUpDownGain.Maximum = (double)e.NewValue;
		}

		protected virtual void OnMaximumChanged(double oldMaximum,
			   double newMaximum)
		{
			// WPF re-coerces from the last requested value, so a request of 12 held at 10 becomes
			// 12 once Maximum is raised to 15, and a Value of 8 drops to 5 if Maximum becomes 5.
			CoerceValue(ValueProperty);
		}

		/// <summary>
		/// Example: with Minimum -1, a requested Maximum of -5 is stored as -1.
		/// </summary>
		private static object CoerceMaximum(DependencyObject d, object value)
		{
			HorizontalGainSliderUpDown objUDWrapper = (HorizontalGainSliderUpDown)d;
			double newMaximum = (double)value;

			double minimum = objUDWrapper.Minimum;
			if (newMaximum < minimum)
			{
				return minimum;
			}
			else
			{
				return newMaximum;
			}
		}

		[Category("Common Properties")]
		public double Minimum
		{
			get { return (double)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}

		private static void OnMinimumChange(DependencyObject sender,
			DependencyPropertyChangedEventArgs e)
		{
			HorizontalGainSliderUpDown objUDWrapper = (HorizontalGainSliderUpDown)sender;

			double oldMInimum = (double)e.OldValue;
			double newMinimum = objUDWrapper.Minimum;
			objUDWrapper.OnMinimumChanged(oldMInimum, newMinimum);

			objUDWrapper.PART_DoubleUpDownGain.Minimum = (double)e.NewValue;
		}

		protected virtual void OnMinimumChanged(double oldMInimum,
			   double newMinimum)
		{
			// Maximum is re-coerced first so that Value is then clamped against the already
			// corrected Maximum.
			CoerceValue(MaximumProperty);
			CoerceValue(ValueProperty);
		}

		[Category("IPropertyControl")]
		public bool Indeterminate
		{
			get { return (bool)GetValue(IndeterminateProperty); }
			set { SetValue(IndeterminateProperty, value); }
		}

		private static void OnIndeterminateChange(DependencyObject sender,
			DependencyPropertyChangedEventArgs e)
		{
			bool newValue = (bool)e.NewValue;
		}

		[Category("Common Properties")]
		public double TickFrequency
		{
			get { return (double)GetValue(TickFrequencyProperty); }
			set { SetValue(TickFrequencyProperty, value); }
		}

		[Category("Common Properties")]
		public string FormatString
		{
			get { return (string)GetValue(FormatStringProperty); }
			set { SetValue(FormatStringProperty, value); }
		}

		[Category("IPropertyControl")]
		public Brush IndeterminateBrush
		{
			get { return (Brush)GetValue(IndeterminateBrushProperty); }
			set { SetValue(IndeterminateBrushProperty, value); }
		}

		[Category("Common Properties")]
		public bool IsChangeOnMouseUp
		{
			get { return (bool)GetValue(IsChangeOnMouseUpProperty); }
			set { SetValue(IsChangeOnMouseUpProperty, value); }
		}

		private static void OnIsChangeOnMouseUpChange(DependencyObject sender,
			   DependencyPropertyChangedEventArgs e)
		{
			bool newValue = (bool)e.NewValue;
		}

		#region Event Handlers

		private void SliderGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			((Slider)sender).Value = ControlsCommon.RoundInc(e.NewValue, Increment);
		}

		private void DoubleUpDownGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			TouchSpinner Dud = (TouchSpinner)sender;
			// A cleared spinner reports null, which is replaced by 0 before anything is forwarded.
			if (e.NewValue == null)
				Dud.Value = 0;
			else
				Dud.Value = ControlsCommon.RoundInc((double)e.NewValue, Increment);

			// The forward is skipped only when IsChangeOnMouseUp is set and the slider is pressed;
			// otherwise every spinner change reaches userControl.Value at once.
			if (IsChangeOnMouseUp == false || _isMouseDown == false)
				userControl.Value = (double)Dud.Value;
		}

		private void PART_Slider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			_isMouseDown = true;
		}

		private void PART_Slider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
		{
			_isMouseDown = false;

			// Commits the value the spinner holds at release, which is the change held back while
			// the button was down.
			if (IsChangeOnMouseUp == true)
				userControl.Value = (double)PART_DoubleUpDownGain.Value;
		}

		#endregion Event Handlers
	}
}
