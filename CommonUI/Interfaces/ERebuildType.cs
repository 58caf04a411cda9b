namespace CommonUI.Interfaces
{
    /// <summary>Which part of the shell IUIProvider.ReBuildView builds again.</summary>
    public enum ERebuildType
    {
        FullView,
        NavBar,
        ContextBar,
        ContextBarAndActiveTab,
        Settings
    }
}
