using Common;
using static CommonUI.Enumerations;
using System;
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IVisibilityFunc
    {
        bool Visibility { get; }
        /// <summary>
        /// Delivers the old and new bool values through ValueChangedEventArgs.
        /// </summary>
        event EventHandler<ValueChangedEventArgs<bool>> VisibilityChanged;
    }
}
