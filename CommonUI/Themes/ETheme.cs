namespace CommonUI.Themes
{
    /// <summary>
    /// Colour themes; ThemeSelector.ThemeEnumToURIString maps each to its brush dictionary
    /// (values it does not list fall back to MediumLight).
    /// </summary>
    public enum ETheme
    {
        MediumLight,
        Dark,
        Light,
        BlueGreen
    }
}
