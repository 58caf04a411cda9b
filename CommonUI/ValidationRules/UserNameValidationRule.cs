/*
 * Checks a user name against several rules and gathers every failure into one message, one line
 * per failure, each prefixed with a marker.
 */
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using CommonUI.Helpers;
using CommonUI.Properties;

namespace CommonUI.ValidationRules
{
    public class UserNameValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            bool isValid = true;

            List<string> validationErrorMessageList = new List<string>();

            // A null or non-string value becomes empty, so it fails both the blank rule and the
            // length rule instead of throwing.
            string userName = value as string ?? string.Empty;

            // The \s regex also catches tabs and newlines that the plain space test misses.
            if (string.IsNullOrEmpty(userName) || userName.Contains(" ", StringComparison.OrdinalIgnoreCase) || Regex.IsMatch(userName, @"\s"))
            {
                isValid = false;
                validationErrorMessageList.Add(Resources.UserNameBlankError);
            }

            // Whitespace at both ends is trimmed before comparing, so " Root " is refused as
            // reserved and also fails the whitespace rule.
            if (userName.ToLower(CultureInfo.CurrentCulture).TrimEnd().TrimStart().Equals("root",
                StringComparison.OrdinalIgnoreCase))
            {
                isValid = false;
                validationErrorMessageList.Add(
                    Resources.RootIsReserved);
            }

            // Length counts untrimmed characters, so "a" fails here while "ab" passes.
            if (userName.Length < 2)
            {
                isValid = false;
                validationErrorMessageList.Add(Resources.UserNameLengthError);
            }

            return new ValidationResult(isValid, string.Join(Environment.NewLine, validationErrorMessageList.Select(x=>"▶  " + x).ToList()));
        }
    }
}
