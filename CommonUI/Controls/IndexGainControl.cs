/*
 * Keeps an integer position (Index) and a double (Value) tied to a list of allowed values
 * (Values), and exposes further display properties to the control's template. Setting Index clamps
 * it into the list and sets Value to that entry. Setting Value snaps it to the nearest entry and
 * moves Index there. Two flags keep these coercions from recursing into each other.
 * UpdateIndexBounds runs when the template is applied and whenever Values is replaced: it
 * recomputes the index bounds and re-coerces both properties. OnApplyTemplate resolves the named
 * template parts and makes a new instance for any part that is absent.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using CommonUI.Controls;

namespace CommonUI.Controls
{
    /// <summary>
    /// The TemplatePart attributes name the elements a template is expected to supply;
    /// OnApplyTemplate looks each one up under the same name.
    /// </summary>
    [DefaultEvent("RangeSelectionChanged")]
    [TemplatePart(Name = "PART_Label", Type = typeof(Label))]
    [TemplatePart(Name = "PART_Slider", Type = typeof(IndexSlider))]
    [TemplatePart(Name = "PART_labelMin", Type = typeof(Label))]
    [TemplatePart(Name = "PART_labelMax", Type = typeof(Label))]
    [TemplatePart(Name = "PART_RangeSlider", Type = typeof(IndexGainControl))]

    public class IndexGainControl : Control
    {
        /// <summary>
        /// Template parts resolved in OnApplyTemplate. After it runs each field is non-null,
        /// holding either the template's element or a new instance that is not attached to
        /// anything.
        /// </summary>
        private Label _label;
        private IndexSlider _slider;
        private Label _labelMin;
        private Label _labelMax;
        private IndexGainControl _rangeSlider;

        /// <summary>
        /// Re-entrancy guards: Index coercion sets Value and Value coercion sets Index, so each
        /// flag marks that the other coercion is being driven from inside this one.
        /// </summary>
        private bool _IndexUpdating;
        private bool _ValueUpdating;

        /// <summary>
        /// Defaults to null. The callback fires only when a different collection is assigned, so
        /// adding or removing items in the same collection does not recompute the bounds.
        /// </summary>
        public static DependencyProperty ValuesProperty = DependencyProperty.Register("Values", typeof(DoubleCollection), typeof(IndexGainControl),
            new PropertyMetadata(null, OnValuesPropertyChanged));

        private static void OnValuesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((IndexGainControl)d).UpdateIndexBounds();
        }


        [Category("Common Properties")]
        public DoubleCollection Values
        {
            get { return (DoubleCollection)GetValue(ValuesProperty); }
            set { SetValue(ValuesProperty, value); }
        }

        /// <summary>
        /// Default 0. Every write passes through CoerceIndex before OnIndexPropertyChanged sees it.
        /// </summary>
        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register("Index", typeof(int), typeof(IndexGainControl),
                new PropertyMetadata(0, OnIndexPropertyChanged, CoerceIndex));

        [Category("Common Properties")]
        public int Index
        {
            get
            {
                return (int)GetValue(IndexProperty);
            }
            set
            {
                SetValue(IndexProperty, value);
            }
        }

        /// <summary>
        /// Receives the already coerced old and new indexes and forwards them to the virtual hook.
        /// </summary>
        private static void OnIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            IndexGainControl ctrl = (IndexGainControl)d;
            int oldValue = (int)e.OldValue;
            int newValue = (int)e.NewValue;
            ctrl.OnIndexChanged(oldValue, newValue);
        }
        /// <summary>
        /// Override point for subclasses; the base implementation does nothing.
        /// </summary>
        protected virtual void OnIndexChanged(int oldValue, int newValue)
        { }
        private static object CoerceIndex(DependencyObject d, object value)
        {
            IndexGainControl ctrl = (d as IndexGainControl);
            // With no list, or when re-entered from CoerceValue, the only rule applied is that
            // negatives become 0, e.g. -3 becomes 0. Value is left alone on this path.
            if (ctrl._IndexUpdating || ctrl.Values == null || ctrl.Values == null || ctrl.Values.Count <= 0)
            {
                if ((int)value < 0)
                {
                    return 0;
                }
                return value;
            }
            else
            {
                // The flag must be set before Value is assigned below, because Value's coercion
                // writes Index back and would otherwise clamp and set Value again.
                ctrl._IndexUpdating = true;
                // IndexMaximum is the lower bound and IndexMinimum the upper one. OnApplyTemplate
                // and each change of Values set them to 0 and Values.Count - 1, so with five entries Index stays within
                // 0..4. Until then both are 0 and every index coerces to 0.
                if ((int)value < ctrl.IndexMaximum)
                {
                    value = ctrl.IndexMaximum;
                }
                if ((int)value > ctrl.IndexMinimum)
                {
                    value = ctrl.IndexMinimum;
                }
                // Setting Value here goes through CoerceValue, which snaps it to the list. So
                // after an Index change Value always equals the entry at the clamped index.
                ctrl.Value = ctrl.Values[(int)value];
                ctrl._IndexUpdating = false;
                return value;
            }
        }

        /// <summary>
        /// Default 0.0. While Values is null or empty, any double is accepted unchanged.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(IndexGainControl),
                new PropertyMetadata(0.0, OnValuePropertyChanged, CoerceValue));

        [Category("Common Properties")]
        public double Value
        {
            get
            {
                return (double)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }


        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            IndexGainControl ctrl = (IndexGainControl)d;
        }
        /// <summary>
        /// Replaces the requested value with the nearest list entry and moves Index to that entry.
        /// The _ValueUpdating check stops the loop when this is reached from CoerceIndex.
        /// </summary>
        private static object CoerceValue(DependencyObject d, object value)
        {
            IndexGainControl ctrl = (d as IndexGainControl);
            if (ctrl._ValueUpdating || ctrl.Values == null || ctrl.Values.Count <= 0)
            {
                return value;
            }
            else
            {
                ctrl._ValueUpdating = true;
                // For Values {1.0, 2.0, 4.0} and a request of 2.9, the nearest index is 1, so
                // Index becomes 1 and Value is stored as 2.0.
                ctrl.Index = ctrl.GetNearestIndexByValue((double)value);
                value = ctrl.Values[ctrl.Index];
                ctrl._ValueUpdating = false;
                return value;
            }
        }


        /// <summary>
        /// The key stays private, so values are written only inside this class, as
        /// UpdateIndexBounds does with SetValue(key, ...).
        /// </summary>
        private static readonly DependencyPropertyKey IndexMaximumPropertyKey =
            DependencyProperty.RegisterReadOnly("IndexMaximum", typeof(int), typeof(IndexGainControl),
            new FrameworkPropertyMetadata(0));

        /// <summary>
        /// The public identifier lets callers read the property and bind to it.
        /// </summary>
        public static readonly DependencyProperty IndexMaximumProperty =
            IndexMaximumPropertyKey.DependencyProperty;

        [Category("Common Properties")]
        public int IndexMaximum
        {
            get
            {
                return (int)GetValue(IndexMaximumProperty);
            }
            set
            {
                SetValue(IndexMaximumProperty, value);
            }
        }

        private static readonly DependencyPropertyKey IndexMinimumPropertyKey =
            DependencyProperty.RegisterReadOnly("IndexMinimum", typeof(int), typeof(IndexGainControl),
            new FrameworkPropertyMetadata(0));

        public static readonly DependencyProperty IndexMinimumProperty =
            IndexMinimumPropertyKey.DependencyProperty;

        [Category("Common Properties")]
        public int IndexMinimum
        {
            get
            {
                return (int)GetValue(IndexMinimumProperty);
            }
            set
            {
                SetValue(IndexMinimumProperty, value);
            }
        }

        /// <summary>
        /// The default "F1" is the standard one-decimal numeric format, under which 2.36 formats as
        /// "2.4".
        /// </summary>
        public static DependencyProperty FormatStringProperty =
           DependencyProperty.Register("FormatString", typeof(string), typeof(IndexGainControl),
           new FrameworkPropertyMetadata("F1"));
        [Category("Common Properties")]
        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        public static DependencyProperty IndeterminateProperty =
            DependencyProperty.Register("Indeterminate", typeof(bool), typeof(IndexGainControl),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIndeterminateChange)));

        [Category("IPropertyControl")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }

        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool b_new = (bool)e.NewValue;
        }
        /// <summary>
        /// This default is evaluated once when the property is registered, so every instance that
        /// does not set its own brush shares that one object.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty =
            DependencyProperty.Register("IndeterminateBrush", typeof(Brush), typeof(IndexGainControl),
            new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush()));

        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, value); }
        }


        public static DependencyProperty GainLabelProperty =
          DependencyProperty.Register("GainLabel", typeof(string), typeof(IndexGainControl),
          new FrameworkPropertyMetadata("Gain", new PropertyChangedCallback(OnGainLabelChange)));

        [Category("Common Properties")]
        public string GainLabel
        {
            get { return (string)GetValue(GainLabelProperty); }
            set { SetValue(GainLabelProperty, value); }
        }

        private static void OnGainLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public static DependencyProperty IsMinMaxRangeVisibleProperty =
           DependencyProperty.Register("IsMinMaxRangeVisible", typeof(bool), typeof(IndexGainControl),
           new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnIsMinMaxRangeVisibleChange)));

        [Category("Common Properties")]
        public bool IsMinMaxRangeVisible
        {
            get { return (bool)GetValue(IsMinMaxRangeVisibleProperty); }
            set { SetValue(IsMinMaxRangeVisibleProperty, value); }
        }
        private static void OnIsMinMaxRangeVisibleChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public static DependencyProperty IsLabelVisibleProperty =
          DependencyProperty.Register("IsLabelVisible", typeof(bool), typeof(IndexGainControl),
          new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnIsLabelVisibleChange)));

        [Category("Common Properties")]
        public bool IsLabelVisible
        {
            get { return (bool)GetValue(IsLabelVisibleProperty); }
            set { SetValue(IsLabelVisibleProperty, value); }
        }
        private static void OnIsLabelVisibleChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// No default is given in the metadata, so it falls back to 0.0 for double. The same holds
        /// for RangeMax.
        /// </summary>
        public static DependencyProperty RangeMinProperty =
            DependencyProperty.Register("RangeMin", typeof(double), typeof(IndexGainControl), new FrameworkPropertyMetadata());

        [Category("Common Properties")]
        public double RangeMin
        {
            get { return (double)GetValue(RangeMinProperty); }
            set { SetValue(RangeMinProperty, value); }
        }


        public static DependencyProperty RangeMaxProperty =
            DependencyProperty.Register("RangeMax", typeof(double), typeof(IndexGainControl), new FrameworkPropertyMetadata());

        [Category("Common Properties")]

        public double RangeMax
        {
            get { return (double)GetValue(RangeMaxProperty); }
            set { SetValue(RangeMaxProperty, value); }
        }

        public static DependencyProperty IsChangeOnMouseUpProperty =
            DependencyProperty.Register("IsChangeOnMouseUp", typeof(bool), typeof(IndexGainControl),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsChangeOnMouseUpChange)));

        [Category("Common Properties")]
        public bool IsChangeOnMouseUp
        {
            get { return (bool)GetValue(IsChangeOnMouseUpProperty); }
            set { SetValue(IsChangeOnMouseUpProperty, value); }
        }
        private static void OnIsChangeOnMouseUpChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool b_new = (bool)e.NewValue;
        }

        public static DependencyProperty RangeIndeterminateProperty =
            DependencyProperty.Register("RangeIndeterminate", typeof(bool), typeof(IndexGainControl),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnRangeIndeterminateChange)));

        [Category("IPropertyControl")]
        public bool RangeIndeterminate
        {
            get { return (bool)GetValue(RangeIndeterminateProperty); }
            set { SetValue(RangeIndeterminateProperty, value); }
        }
        private static void OnRangeIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool b_new = (bool)e.NewValue;
        }

        /// <summary>
        /// Registered without metadata, so the default is null.
        /// </summary>
        public static DependencyProperty TicksProperty =
            DependencyProperty.Register("Ticks", typeof(DoubleCollection), typeof(IndexGainControl));

        [Category("Common Properties")]
        public DoubleCollection Ticks
        {
            get { return (DoubleCollection)GetValue(TicksProperty); }
            set { SetValue(TicksProperty, value); }
        }

        /// <summary>
        /// Makes WPF look up the default style, and with it the template, under the key of this
        /// type rather than Control.
        /// </summary>
        static IndexGainControl()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(IndexGainControl), new FrameworkPropertyMetadata(typeof(IndexGainControl)));
        }

        /// <summary>
        /// Called when the <see cref="M:System.Windows.FrameworkElement.ApplyTemplate" /> method is called.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The base call runs first and the parts are resolved next. Bounds are computed last,
            // because Values may have been set before any template existed.
            base.OnApplyTemplate();
            _label = EnforceInstance<Label>("PART_Label");
            _slider = EnforceInstance<IndexSlider>("PART_Slider");
            _labelMin = EnforceInstance<Label>("PART_labelMin");
            _labelMax = EnforceInstance<Label>("PART_labelMax");
            _rangeSlider = EnforceInstance<IndexGainControl>("PART_RangeSlider");
            UpdateIndexBounds();
        }

        /// <summary>
        /// Sets the index bounds from Values and clamps Index and Value against them, when the
        /// template is applied and whenever Values changes.
        /// </summary>
        private void UpdateIndexBounds()
        {
            // Example: an empty Values gives Count - 1 = -1, which the next check raises to 0.
            // With null Values it stays 0, so both bounds are 0.
            int iMinimum = 0;
            if (Values != null)
            {
                iMinimum = Values.Count - 1;
            }

            if (iMinimum < 0) { iMinimum = 0; }
            // Writing through the keys is the only path these read-only properties allow. The
            // order of the two writes does not matter, because coercion runs only after both are
            // set.
            SetValue(IndexMinimumPropertyKey, iMinimum);
            SetValue(IndexMaximumPropertyKey, 0);

            // Index and Value are clamped and snapped here against the current list.
            InvalidateProperty(IndexProperty);
            InvalidateProperty(ValueProperty);
        }

        /// <summary>
        /// Returns the last index of Values. It requires Values to be non-null.
        /// </summary>
        private int MinimumValueIndex
        {
            get { return Values.Count - 1; }
        }

        /// <summary>
        /// Returns -1 for an empty list and 0 otherwise. It requires Values to be non-null.
        /// </summary>
        private int MaximumValueIndex
        {
            get
            {
                if (Values.Count < 1)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Linear scan that keeps the first index with the smallest distance, because a later entry
        /// replaces it only when strictly closer. For {1.0, 2.0, 4.0} and 3.0, entries 2.0 and 4.0
        /// are both 1 away, so index 1 wins. An empty list returns 0, but CoerceValue calls this
        /// only when Count &gt; 0.
        /// </summary>
        private int GetNearestIndexByValue(double value)
        {
            int idx = 0;
            for (int i = 1; i < Values.Count; i++)
            {
                if (Math.Abs(Values[i] - value) < Math.Abs(Values[idx] - value))
                {
                    idx = i;
                }
            }
            return idx;
        }
        /// <summary>
        /// Returns the named template child if it exists and is of type T. Otherwise it returns a
        /// freshly constructed T, so callers never see null even when the template lacks the part
        /// or the part has another type.
        /// </summary>
        private T EnforceInstance<T>(string partName) where T : FrameworkElement, new()
        {
            T local = GetTemplateChild(partName) as T;
            if (local == null)
            {
                local = Activator.CreateInstance<T>();
            }

            return local;
        }
    }

}
