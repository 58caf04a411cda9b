/*
 * Validates an optional name for a WPF binding. An empty or null value passes. Any other text must
 * contain no space and must match two regex patterns from AuroraRegexHelper, checked one after the
 * other, and each failure returns its own resource message.
 */
using Common.Helpers;
using System;
using System.Windows.Controls;
using CommonUI.Properties;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CommonUI.ValidationRules
{
    public class OptionalGenericNameValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // A value that is not a string becomes null here, so it passes as empty.
            string text = value as string;

            if (string.IsNullOrEmpty(text))
                return new ValidationResult(true, null);

            // Catching a space
            if (text.Contains(" "))
                return new ValidationResult(false, Resources.SpaceError);

            // Catching invalid characters for a device name
            Regex regex = new Regex(AuroraRegexHelper.REGEX_DeviceName);
            if (!regex.IsMatch(text))
                return new ValidationResult(false, Resources.NameValInvalidChars);

            // Catching invalid characters for a generic name
            Regex regex2 = new Regex(AuroraRegexHelper.REGEX_GenericName);
            // Both patterns must match, so text that passes the device-name pattern can still be
            // refused here.
            if (!regex2.IsMatch(text))
                return new ValidationResult(false, Resources.NameValInvalidChars);

            return new ValidationResult(true, null);
        }
    }
}
