/*
 * Grid item for a data cell; row, column and content pass straight to DynamicGridItem.
 */
namespace CommonUI.Controls
{
    public class DynamicGridDataItem : DynamicGridItem
    {
        public DynamicGridDataItem(int row, int column, object content) : base(row, column, content) { }
    }
}
