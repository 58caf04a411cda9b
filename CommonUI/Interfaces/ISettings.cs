using System;

namespace CommonUI.Interfaces
{
    /// <summary>A page of the settings browser: its header, its view created on first LoadView, and its view model.</summary>
    public interface ISettings
    {
        object HeaderContent { get; }

        Lazy<object> ViewContent { get; }

        Lazy<IViewProvider> ViewProvider { get; }

        bool IsViewLoaded { get; }

        bool IsVisible { get; }

        void LoadView();
    }
}
