/*
 * Row-level grid item at column 0 with no content; IsOdd holds for rows 1, 3, 5 and not for 0 or
 * negatives.
 */
namespace CommonUI.Controls
{
    public class DynamicGridRow : DynamicGridItem
    {
        public DynamicGridRow(int row) : base(row, 0, null)
        {
            this.IsOdd = row % 2 == 1;
        }

        public bool IsOdd { get; private set; }
    }
}
