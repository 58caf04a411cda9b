/*
 * Handler signature for range selection changes: the sender, then RangeSelectionChangedEventArgs.
 */
namespace CommonUI.Controls
{
    public delegate void RangeSelectionChangedEventHandler(object sender, RangeSelectionChangedEventArgs e);
}
