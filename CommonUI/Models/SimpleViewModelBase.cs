using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CommonUI.Models
{
    /// <summary>
    /// Base for simple view models. Derived classes free resources by overriding Dispose(bool),
    /// which gets true from Dispose() and false from the finalizer.
    /// </summary>
    public class SimpleViewModelBase : INotifyPropertyChanged, System.IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is skipped, so Dispose(bool) is not run a
            // second time with false.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets or sets property changed event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that is raising the event.</param>
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        ~SimpleViewModelBase()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
