/*
 * Checks a password and collects every rule it breaks instead of stopping at the first. The single
 * result then lists each message on its own line, each with a marker prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using CommonUI.Properties;

namespace CommonUI.ValidationRules
{
    public class PasswordValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            bool isValid = true;

            List<string> validationErrorMessageList = new List<string>();

            // First, try to get string from value. If it fails, throw ArgumentNullException to avoid future NullReferenceException
            string password = value as string ?? throw new ArgumentNullException(nameof(value));

            // The space and blank checks exclude each other, so the blank check only sees text
            // without spaces. It therefore refuses an empty value or one made only of tabs or
            // newlines.
            if (password.Contains(' ', StringComparison.OrdinalIgnoreCase))
            {
                isValid = false;
                validationErrorMessageList.Add(Resources.PasswordCannotContainSpaces);
            }
            else if (string.IsNullOrEmpty(password.Trim()))
            {
                isValid = false;
                validationErrorMessageList.Add(Resources.PasswordError);
            }

            // Password shall not have commas.
            if (password.Contains(",", StringComparison.OrdinalIgnoreCase))
            {
                isValid = false;
                validationErrorMessageList.Add(Resources.CommaNotAllowedForPassword);
            }

            // Length counts raw characters, so "ab c" (4) passes this check but still fails on its
            // space.
            if (password.Length < 4)
            {
                isValid = false;
                validationErrorMessageList.Add(Resources.PasswordLengthError);
            }

            // When every check passes, the error content is an empty string rather than null.
            return new ValidationResult(isValid, string.Join(Environment.NewLine, validationErrorMessageList.Select(x => "▶  " + x).ToList()));
        }
    }
}
