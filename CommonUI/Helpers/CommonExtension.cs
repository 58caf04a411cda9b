namespace CommonUI.Helpers
{
    using System.Windows;
    public static class CommonExtension
    {
        /// <summary>
        /// Scales both coordinates by the same factor, e.g. (2,3) times 1.5 gives (3,4.5).
        /// </summary>
        public static Point Multiply(this Point point, double extra)
        {
            return new Point(point.X * extra, point.Y * extra);
        }

        /// <summary>The UTF-8 bytes of the text as Base64 (ConnectionMRU stored passwords so before it protected them).</summary>
        public static string Base64Encode(this string plainText)
        {
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(plainText));
        }

        /// <summary>The text that Base64Encode turned into the given Base64 string.</summary>
        public static string Base64Decode(this string base64Text)
        {
            return System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(base64Text));
        }
    }
}
