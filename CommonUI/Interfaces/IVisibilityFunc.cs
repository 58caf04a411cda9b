/*
 * Anything that reports, through one read-only IsVisible flag, whether it shows.
 */
using Common;
using static CommonUI.Enumerations;
using System;
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IVisibilityFunc
    {
        bool IsVisible { get; }
    }
}
