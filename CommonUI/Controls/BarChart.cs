using System.Windows.Controls;

namespace CommonUI.Controls
{
    /// <summary>
    /// Bar chart of a list of values: one item per bar, drawn by the ItemTemplate the owner gives
    /// (UsageInfoDlg draws each data type's count).
    /// </summary>
    public class BarChart : ItemsControl
    {
    }
}
