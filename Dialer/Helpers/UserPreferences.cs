using System.Drawing;
using System.Windows;
using C1Logger;
using Dialer.Properties;
using ViewModelSupport;

namespace Dialer.Helpers
{
    /// <summary>
    /// Main window position, size and state. These are read from Settings.Default and adjusted to
    /// fit a screen when constructed.
    /// </summary>
    public class UserPreferences : ViewModelBase
    {
        #region fields


        /// <summary>
        /// Private holder for the main window 'top' value
        /// </summary>
        private double _WindowTop;

        /// <summary>
        /// Private holder for the main window 'left' value
        /// </summary>
        private double _WindowLeft;

        /// <summary>
        /// Private holder for the main window 'height' value
        /// </summary>
        private double _WindowHeight;

        /// <summary>
        /// Private holder for the main window 'width' value
        /// </summary>
        private double _WindowWidth;

        /// <summary>
        /// Private holder for the main window 'maximized' state
        /// </summary>
        private WindowState _WindowState;
        #endregion

        public UserPreferences()
        {
            // Order matters: Load fills the fields, SizeToFit shrinks the size to the screen, and
            // MoveIntoView then positions the window using the already clamped size.
            Load();
            SizeToFit();
            MoveIntoView();
        }

        #region property
        /// <summary>
        /// Gets/Sets the WindowTop value
        /// </summary>
        public double WindowTop
        {
            get
            {
                return _WindowTop;
            }
            set
            {
                _WindowTop = value;
            }
        }

        /// <summary>
        /// Gets/Sets the WindowLeft value
        /// </summary>
        public double WindowLeft
        {
            get
            {
                return _WindowLeft;
            }
            set
            {
                _WindowLeft = value;
            }
        }

        /// <summary>
        /// Gets/Sets the WindowHeight value
        /// </summary>
        public double WindowHeight
        {
            get
            {
                return _WindowHeight;
            }
            set
            {
                if (value < MinHeight)
                {
                    this._WindowHeight = MinHeight;
                }
                else
                {
                    this._WindowHeight = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the WindowWidth value
        /// </summary>
        public double WindowWidth
        {
            get
            {
                return _WindowWidth;
            }
            set
            {
                if (value < MinWidth)
                {
                    this._WindowWidth = MinWidth;
                }
                else
                {
                    this._WindowWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the WindowState value
        /// </summary>
        public WindowState WindowState
        {
            get
            {
                return _WindowState;
            }
            set
            {
                _WindowState = value;
            }
        }
        /// <summary>
        /// Returns the minimum height of the window in pixels
        /// </summary>
        public int MinHeight
        {
            get
            {
                return 600;
            }
        }

        /// <summary>
        /// Returns the minimum width of the window in pixels
        /// </summary>
        public int MinWidth
        {
            get
            {
                return 800;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Sizes the window to fit in the current screen if needed.
        /// </summary>
        public void SizeToFit()
        {
            // FromRectangle picks the screen holding most of the rectangle, or the nearest one.
            // The double values are truncated to int first.
            System.Windows.Forms.Screen screen =
                System.Windows.Forms.Screen.FromRectangle(
                    new Rectangle((int)WindowLeft, (int)WindowTop, (int)WindowWidth, (int)WindowHeight));
            if (screen != null)
            {
                // When moving between monitors with window set to maximized we are likely to get bogus dimensions
                // so we clamp to screen size to make sure the window fits within a screen
                if (WindowHeight > screen.WorkingArea.Height)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"WindowHeight changed from: {WindowHeight} to: {screen.WorkingArea.Height}");
                    // The property setter still applies MinHeight, so on a working area shorter
                    // than 600 the height stays at 600.
                    WindowHeight = screen.WorkingArea.Height;
                }

                // Width is compared with Bounds, which include the taskbar, while height uses
                // WorkingArea.
                if (WindowWidth > screen.Bounds.Width)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"WindowWidth changed from: {WindowWidth} to: {screen.Bounds.Width}");
                    WindowWidth = screen.Bounds.Width;
                }
            }
        }

        /// <summary>
        /// Moves the window coordinates so that the window fits within the current screen.
        /// </summary>
        public void MoveIntoView()
        {
            // Calc current rectangle
            Rectangle appRect = new Rectangle((int)WindowLeft, (int)WindowTop, (int)WindowWidth, (int)WindowHeight);

            // Get screen for this app window
            System.Windows.Forms.Screen screen =
                System.Windows.Forms.Screen.FromRectangle(appRect);

            Logger.Log.LogIt(ELogLevels.Warning, $"App Rect: {appRect} Screen Rect: {screen}");

            // Just to be safe
            if (screen != null)
            {
                // Sanity check the starting point to be sure it's on screen
                if (WindowTop < screen.Bounds.Top)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"WindowTop changed from: {WindowTop} to: {screen.Bounds.Top}");
                    WindowTop = screen.Bounds.Top;
                }

                // Top and left are first clamped to the full screen bounds. A window left at
                // Bottom or Right is then pulled back by the two checks below.
                if (WindowTop > screen.Bounds.Bottom)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"WindowTop changed from: {WindowTop} to: {screen.Bounds.Bottom}");
                    WindowTop = screen.Bounds.Bottom;
                }

                if (WindowLeft < screen.Bounds.Left)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"WindowLeft changed from: {WindowLeft} to: {screen.Bounds.Left}");
                    WindowLeft = screen.Bounds.Left;
                }

                if (WindowLeft > screen.Bounds.Right)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"WindowLeft changed from: {WindowLeft} to: {screen.Bounds.Right}");
                    WindowLeft = screen.Bounds.Right;
                }

                // Now sanity check for lower right and move into screen if needed
                if ((WindowTop - screen.WorkingArea.Top) + WindowHeight > screen.WorkingArea.Height)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"Moving window to fit screen. WindowTop was: {WindowTop} Changed to: {(screen.WorkingArea.Height + screen.Bounds.Top) - WindowHeight}");
                    // Example: working area height 1040, bounds top 0, window height 700, top 500.
                    // Since 500 + 700 > 1040, top becomes 1040 + 0 - 700 = 340.
                    WindowTop = (screen.WorkingArea.Height + screen.Bounds.Top) - WindowHeight;
                }

                if ((WindowLeft - screen.Bounds.Left) + WindowWidth > screen.Bounds.Width)
                {
                    Logger.Log.LogIt(ELogLevels.Warning,
                        $"Moving window to fit screen. WindowLeft was: {WindowLeft} Changed to: {(screen.Bounds.Width + screen.Bounds.Left) - WindowWidth}");
                    // Example: bounds left 1920, bounds width 1920, window width 1000, left 3000.
                    // Since 1080 + 1000 > 1920, left becomes 3840 - 1000 = 2840.
                    WindowLeft = (screen.Bounds.Width + screen.Bounds.Left) - WindowWidth;
                }
            }
        }

        /// <summary>
        /// Saves the float settings back to the config store
        /// </summary>
        public void Save()
        {
            // When the window is minimized nothing is saved, so the last stored position, size and
            // state remain.
            if (_WindowState != WindowState.Minimized)
            {
                Settings.Default.WindowTop = _WindowTop;
                Settings.Default.WindowLeft = _WindowLeft;
                Settings.Default.WindowHeight = _WindowHeight;
                Settings.Default.WindowWidth = _WindowWidth;
                Settings.Default.WindowState = _WindowState;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Loads the settings from app.config into the instance.
        /// </summary>
        private void Load()
        {
            // Fields are assigned directly, bypassing the minimum-size clamps in the setters, so
            // stored values below 600 x 800 are kept until SizeToFit or a caller uses a setter.
            _WindowTop = Settings.Default.WindowTop;
            _WindowLeft = Settings.Default.WindowLeft;
            _WindowHeight = Settings.Default.WindowHeight;
            _WindowWidth = Settings.Default.WindowWidth;
            _WindowState = Settings.Default.WindowState;
        }
        #endregion
    }
}
