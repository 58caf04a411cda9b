using System.Windows.Media;

namespace CommonUI.Interfaces
{
    /// <summary>
    /// A control that edits one channel property: it shows the property as indeterminate (in
    /// IndeterminateBrush) while the selected channels hold different values.
    /// </summary>
    public interface IPropertyControl
    {
        bool Indeterminate { get; set; }

        Brush IndeterminateBrush { get; set; }
    }
}
