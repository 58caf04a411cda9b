/*
 * Checks WPF binding input as a dotted IPv4 address, with a separate message for each kind of
 * failure.
 */
using System.Globalization;
using System.Windows.Controls;
using CommonUI.Properties;

namespace CommonUI.ValidationRules
{
    /// <summary>
    /// Accepts a dotted IPv4 address: four decimal parts, each 0 to 255.
    /// </summary>
    public class IPv4ValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string text = value as string;

            if (string.IsNullOrWhiteSpace(text))
                return new ValidationResult(false, Resources.IPv4ValidationMessage1);

            // Split keeps empty parts, so "1..2.3" gives four parts, and the empty one fails the
            // check below.
            var parts = text.Trim().Split('.');
            if (parts.Length != 4)
                return new ValidationResult(false, Resources.IPv4ValidationMessage2);

            foreach (var part in parts)
            {
                if (part.Length == 0 || !part.All(char.IsDigit))
                    return new ValidationResult(false, Resources.IPv4ValidationMessage3);

                // The digit check has passed, so "256" fails only the range test. Too many digits
                // also ends here, because TryParse fails on overflow. Leading zeros pass: "010"
                // reads as 10.
                if (!int.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out int number) || number > 255)
                    return new ValidationResult(false, Resources.IPv4ValidationMessage4);
            }

            return ValidationResult.ValidResult;
        }
    }
}
