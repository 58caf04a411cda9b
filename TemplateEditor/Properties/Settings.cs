/*
 * Gives the editor's user settings typed properties over the string-keyed indexer of
 * ApplicationSettingsBase, keyed by each property's own name through nameof. A key with nothing
 * stored yields the value from its DefaultSettingValue attribute, converted from the string to the
 * property's type. Changes stay in memory until Save() writes them.
 */
using System.Configuration;
using System.Windows;

namespace TemplateEditor.Properties
{
    /// <summary>
    /// The template editor's own user settings: which product families the template list shows
    /// (TemplateEditorVM) and where its main window was last placed (UserPreferences), kept per
    /// user by ApplicationSettingsBase and written by Save().
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one instance so that reads and writes through its indexer are
        /// thread-safe.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Callers must share this instance, so that a value set anywhere is seen everywhere and is
        /// written by a single Save().
        /// </summary>
        public static Settings Default => defaultInstance;

        /// <summary>
        /// All five product flags default to True.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsTimpProductActive { get => (bool)this[nameof(IsTimpProductActive)]; set => this[nameof(IsTimpProductActive)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsHuddleProductActive { get => (bool)this[nameof(IsHuddleProductActive)]; set => this[nameof(IsHuddleProductActive)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsZalviroProductActive { get => (bool)this[nameof(IsZalviroProductActive)]; set => this[nameof(IsZalviroProductActive)] = value; }

        /// <summary>
        /// The key is the property name exactly as spelled, so renaming the property would change
        /// the key and leave values stored under the old name unread.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsVersaProdcutActive { get => (bool)this[nameof(IsVersaProdcutActive)]; set => this[nameof(IsVersaProdcutActive)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsBMA360DanteProductActive { get => (bool)this[nameof(IsBMA360DanteProductActive)]; set => this[nameof(IsBMA360DanteProductActive)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowTop { get => (double)this[nameof(WindowTop)]; set => this[nameof(WindowTop)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowLeft { get => (double)this[nameof(WindowLeft)]; set => this[nameof(WindowLeft)] = value; }

        [UserScopedSetting, DefaultSettingValue("600")]
        public double WindowHeight { get => (double)this[nameof(WindowHeight)]; set => this[nameof(WindowHeight)] = value; }

        [UserScopedSetting, DefaultSettingValue("800")]
        public double WindowWidth { get => (double)this[nameof(WindowWidth)]; set => this[nameof(WindowWidth)] = value; }

        /// <summary>
        /// With the placement defaults above, a first run gets an 800 by 600 window at 100,100 in
        /// Normal state.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Normal")]
        public WindowState WindowState { get => (WindowState)this[nameof(WindowState)]; set => this[nameof(WindowState)] = value; }
    }
}
