using System;
using System.Runtime.InteropServices;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Interop;

namespace CommonUI.Controls
{
    /// <summary>
    /// A Popup that is not kept above other programs' windows: when it opens, its window is
    /// placed as not topmost (a plain Popup's window is topmost).
    /// </summary>
    public class NonTopmostPopup : Popup
    {
        private static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_NOACTIVATE = 0x0010;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            if (Child != null && PresentationSource.FromVisual(Child) is HwndSource source)
            {
                SetWindowPos(source.Handle, HWND_NOTOPMOST, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOACTIVATE);
            }
        }
    }
}
