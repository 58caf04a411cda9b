/*
 * Delegate type for handlers of IndexRangeIsMouseChangeEventArgs; the sender comes first.
 */
namespace CommonUI.Controls
{
    public delegate void IndexRangeMouseChangeDelegate(object sender, IndexRangeIsMouseChangeEventArgs e);
}
