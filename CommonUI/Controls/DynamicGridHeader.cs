/*
 * Grid item for a header cell; row, column and content pass straight to DynamicGridItem.
 */
namespace CommonUI.Controls
{
    public class DynamicGridHeader : DynamicGridItem
    {
        public DynamicGridHeader(int row, int column, object content) : base(row, column, content) { }
    }
}
