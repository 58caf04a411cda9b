/*
 * UI helper enums; NaturalComparerOptions is a bit-flag set in which Default equals None (0).
 */
namespace CommonUI.Helpers
{

    public enum ParrentItem
    {
        MainWindow,
        ConfigureWindow,
        QuickBar,
        UserControl,
    }
    [System.Flags]
    public enum NaturalComparerOptions
    {
        None = 0,
        RomanNumbers = 1 << 0,
        Default = None,
    }

}
