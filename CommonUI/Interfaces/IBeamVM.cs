/*
 * Contract for one beam's number and mute state, with an indeterminate flag and a
 * change-notification call.
 */
using static CommonUI.Enumerations;
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IBeamVM
    {
        int  BeamNumber { get; set; }
        byte Mute { get; set; }
        bool IsMuteIndeterminate { get; }
        void RaiseMutePropertyChanges();
    }
}
