/*
 * Turns a property of any DependencyObject, given as a path string, a DependencyProperty or a
 * PropertyPath, into a ValueChanged event. The constructor binds the notifier's own Value property
 * one-way to that property of the source. WPF's binding engine then pushes each source change into
 * Value, and Value's change callback raises ValueChanged. Dispose removes the binding, after which
 * no further events arrive.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace CommonUI.Controls
{
    public sealed class PropertyChangeNotifier : DependencyObject, IDisposable
    {
        public PropertyChangeNotifier(DependencyObject propertySource, string path)
            : this(propertySource, new PropertyPath(path))
        {
        }

        public PropertyChangeNotifier(DependencyObject propertySource, DependencyProperty property)
            : this(propertySource, new PropertyPath(property))
        {
        }

        /// <summary>
        /// Both arguments are required. The two shorter constructors only wrap their argument in a
        /// PropertyPath and forward here.
        /// </summary>
        public PropertyChangeNotifier(DependencyObject propertySource, PropertyPath property)
        {
            if (propertySource == null)
            {
                throw new ArgumentNullException("propertySource");
            }

            if (property == null)
            {
                throw new ArgumentNullException("property");
            }

            // The source is also kept as a weak reference, which only PropertySource reads back.
            this._propertySource = new WeakReference(propertySource);

            var binding = new Binding();
            binding.Path = property;
            binding.Mode = BindingMode.OneWay;
            binding.Source = propertySource;

            BindingOperations.SetBinding(this, PropertyChangeNotifier.ValueProperty, binding);
        }

        public DependencyObject PropertySource
        {
            get
            {
                try
                {
                    // Yields null once the source has been collected. Any exception from the weak
                    // reference also yields null instead of escaping.
                    return this._propertySource.IsAlive ? this._propertySource.Target as DependencyObject : null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// WPF calls this only when Value's effective value changes, so a source update that leaves
        /// Value equal raises nothing.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var notifier = (PropertyChangeNotifier)d;

            if (notifier.ValueChanged != null)
            {
                notifier.ValueChanged(notifier, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns / sets the value of the property
        /// </summary>       
        [Description("Returns / sets the value of the property")]
        [Category("Behavior")]
        [Bindable(true)]
        public object Value
        {
            get { return GetValue(ValueProperty); }
            // Setting Value directly replaces the one-way binding, so source changes stop arriving
            // after that.
            set { SetValue(ValueProperty, value); }
        }
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value",
                                        typeof(object),
                                        typeof(PropertyChangeNotifier),
                                        new FrameworkPropertyMetadata((object)null,
                                        new PropertyChangedCallback(OnPropertyChanged)));


        public event EventHandler ValueChanged;

        public void Dispose()
        {
            BindingOperations.ClearBinding(this, PropertyChangeNotifier.ValueProperty);
        }

        private WeakReference _propertySource;
    }
}
