using System.Windows.Controls;

namespace Dialer.Views
{
    /// <summary>
    /// The keypad's button type (KeypadDlg's backspace key); its press and release are watched
    /// through ButtonBase.IsPressed like the other keys.
    /// </summary>
    public class SmartButton : Button
    {
    }
}
