namespace Dialer.Helpers
{
    /// <summary>
    /// The entries of the Settings menu (MainSettingVM); the value is the entry's ID.
    /// </summary>
    public enum SettingMenuEnum
    {
        Connection,
        Preferences,
        PhoneBook,
        Security,
        About
    }
}
