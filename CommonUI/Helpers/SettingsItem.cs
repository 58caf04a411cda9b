/*
 * Represents one settings entry: a header, a lazily created view and view provider, and visibility
 * predicates. LoadView must run first, because ViewContent and ViewProvider return null until the
 * view is created. LoadView hooks the view's Loaded and Unloaded events to call EnterView and
 * ExitView on the provider. IsVisible is re-announced on every CommandManager.RequerySuggested,
 * and Dispose detaches that static subscription and the view handlers.
 */
using CommonUI.Interfaces;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.Helpers
{
    public class SettingsItem : INotifyPropertyChanged, ISettings, IVisibilityFunc
    {
        public SettingsItem(object headerContent, Lazy<object> viewContent, Lazy<IViewProvider> viewProvider, params Func<bool>[] validations)
        {
            HeaderContent = headerContent;
            this.viewContent = viewContent;
            this.viewProvider = viewProvider;
            this.validations = validations;

            // Removed again only in Dispose.
            CommandManager.RequerySuggested += CommandManager_RequerySuggested;
        }

        private readonly Func<bool>[] validations;
        private readonly Lazy<object> viewContent;
        private readonly Lazy<IViewProvider> viewProvider;

        public object HeaderContent
        {
            get;
        }

        public Lazy<object> ViewContent
        {
            get
            {
                if (IsViewLoaded)
                {
                    return viewContent;
                }

                return null;
            }
        }

        public bool IsVisible
        {
            get
            {
                // Every predicate must return true. Calling the constructor with no predicates
                // gives an empty array, so All returns true.
                if (validations != null)
                {
                    return validations.All(f => f.Invoke());
                }

                return true;
            }
        }

        public bool IsViewLoaded
        {
            get
            {
                // Becomes true only once viewContent.Value has been evaluated, which LoadView
                // does.
                if (viewContent != null && viewContent.IsValueCreated)
                {
                    return true;
                }

                return false;
            }
        }
        public Lazy<IViewProvider> ViewProvider
        {
            get
            {
                if (IsViewLoaded)
                {
                    return viewProvider;
                }

                return null;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
#pragma warning disable CS8073 // Der vom Operanden des Ausdrucks abgeleitete Wert ist immer „null“, da der Typ des Werts „PropertyChangedEventHandler?“ Null nicht enthalten kann.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
#pragma warning restore CS8073 // Der vom Operanden des Ausdrucks abgeleitete Wert ist immer „null“, da der Typ des Werts „PropertyChangedEventHandler?“ Null nicht enthalten kann.
        }

        /// <summary>
        /// Attached only after the view exists, so ViewProvider is non-null here unless the
        /// provider itself was passed as null.
        /// </summary>
        private void Element_Unloaded(object sender, RoutedEventArgs e)
        {
            ViewProvider?.Value.ExitView();
        }

        private void Element_Loaded(object sender, RoutedEventArgs e)
        {
            ViewProvider?.Value.EnterView();
        }

        private void CommandManager_RequerySuggested(object sender, EventArgs e)
        {
            RaisePropertyChanged(nameof(IsVisible));
        }

        /// <summary>
        /// A second call does nothing because the value is already created, so the handlers are
        /// attached only once.
        /// </summary>
        public void LoadView()
        {
            if (viewContent != null)
            {
                if (!viewContent.IsValueCreated)
                {
                    // Reading Value here creates the view first; that must happen before the
                    // ViewProvider read below, which returns null until the view is loaded. A view
                    // that is not a FrameworkElement gets no handlers and no DataContext.
                    if (viewContent.Value is FrameworkElement b)
                    {
                        b.Loaded += Element_Loaded;
                        b.Unloaded += Element_Unloaded;
                        b.DataContext = ViewProvider.Value;
                    }
                }
            }
        }

        public override bool Equals(object obj)
        {
            // Equality compares the case-insensitive hash of the header text, so headers differing
            // only in case count as equal.
            if (obj is SettingsItem && GetHashCode() == (obj as SettingsItem).GetHashCode())
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Relies on ToString, so HeaderContent must be non-null for hashing and equality.
            return this.ToString().GetHashCode(StringComparison.CurrentCultureIgnoreCase);
        }

        public override string ToString()
        {
            return HeaderContent.ToString();
        }

        /// <summary>
        /// Undoes LoadView and the constructor: detaches view handlers, tells a created provider to
        /// exit its view, and drops the RequerySuggested handler.
        /// </summary>
        public void Dispose()
        {
            

            if (IsViewLoaded)
            {
                if (viewContent.Value is FrameworkElement b)
                {
                    b.Loaded -= Element_Loaded;
                    b.Unloaded -= Element_Unloaded;
                }
                ViewProvider?.Value.ExitView();
            }

            CommandManager.RequerySuggested -= CommandManager_RequerySuggested;
        }
    }
}
