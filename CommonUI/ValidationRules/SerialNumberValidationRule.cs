/*
 * Validates an optional serial number. Null, empty or non-string values pass, and any other text
 * passes only when it matches the device serial number pattern.
 */
using Common.Helpers;
using System.Windows.Controls;
using CommonUI.Properties;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CommonUI.ValidationRules
{
    public class SerialNumberValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string text = value as string;

            if (string.IsNullOrEmpty(text))
                return new ValidationResult(true, null);

            Regex regex = new Regex(AuroraRegexHelper.REGEX_DeviceSerialNumber);
            // A mismatch reports the same invalid-characters message that the name rules use.
            if (!regex.IsMatch(text))
                return new ValidationResult(false, Resources.NameValInvalidChars);

            return new ValidationResult(true, null);
        }
    }
}
