/*
 * Stores the main window's position, size and state per user. Each property reads and writes the
 * ApplicationSettingsBase indexer under its own name. Until Save has stored a value, the
 * DefaultSettingValue strings supply a 100,100 position, an 800×600 size and the Normal state.
 */
using System.Configuration;
using System.Windows;

namespace Dialer.Properties
{
    /// <summary>
    /// The dialer's own user settings: where its main window was last placed (UserPreferences),
    /// kept per user by ApplicationSettingsBase and written by Save().
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that Default can be read and written from more
        /// than one thread.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowTop { get => (double)this[nameof(WindowTop)]; set => this[nameof(WindowTop)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowLeft { get => (double)this[nameof(WindowLeft)]; set => this[nameof(WindowLeft)] = value; }

        [UserScopedSetting, DefaultSettingValue("600")]
        public double WindowHeight { get => (double)this[nameof(WindowHeight)]; set => this[nameof(WindowHeight)] = value; }

        [UserScopedSetting, DefaultSettingValue("800")]
        public double WindowWidth { get => (double)this[nameof(WindowWidth)]; set => this[nameof(WindowWidth)] = value; }

        [UserScopedSetting, DefaultSettingValue("Normal")]
        public WindowState WindowState { get => (WindowState)this[nameof(WindowState)]; set => this[nameof(WindowState)] = value; }
    }
}
