using System.ComponentModel;

namespace ViewModelSupport
{
    public static class Extensions
    {
        /// <summary>
        /// Runs the action each time the source raises PropertyChanged for the named property,
        /// e.g. to raise a dependent property's change.
        /// </summary>
        public static void Register(this INotifyPropertyChanged source, string propertyName, Action action)
        {
            source.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == propertyName)
                {
                    action();
                }
            };
        }
    }
}
