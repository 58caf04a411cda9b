using System.Collections.ObjectModel;

namespace CommonUI.Collections
{
    /// <summary>Observable collection used for the audit groups and issues.</summary>
    public class AdvObservableCollection<T> : ObservableCollection<T>
    {
    }
}
