namespace CommonUI.ViewModels
{
    /// <summary>
    /// Biquad coefficients of one filter: rows are the z^0, z^-1 and z^-2 terms, and each section
    /// takes a column pair (numerator, denominator), so a 3 x 4 matrix holds two sections.
    /// </summary>
    public class FilterMatrix
    {
        private readonly double[,] _values;

        public FilterMatrix(int rows, int columns)
        {
            _values = new double[rows, columns];
        }

        public double this[int row, int column]
        {
            get => _values[row, column];
            set => _values[row, column] = value;
        }
    }
}
