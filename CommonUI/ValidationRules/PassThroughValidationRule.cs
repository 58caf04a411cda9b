/*
 * Accepts every value, null included, and reports no error content.
 */
using System.Globalization;
using System.Windows.Controls;

namespace CommonUI.ValidationRules
{
    public class PassThroughValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return new ValidationResult(true, null);
        }
    }
}
