/*
 * Validates a required name. Spaces are allowed only when the ConfigLevelValue set as XAML content
 * says so, and that same setting picks which regex the text must match.
 */
using Common.Helpers;
using System.Windows.Controls;
using CommonUI.Properties;
using System.Globalization;
using System.Text.RegularExpressions;
using System;
using System.Windows.Markup;
using DmsProtocol_V1;

namespace CommonUI.ValidationRules
{
    [ContentProperty(nameof(ConfigLevelValue))]
    public class PlainNameValidationRule : GenericAssetNameValidationRule
    {
        /// <summary>
        /// When no ConfigLevelValue is set, spaces are refused.
        /// </summary>
        private bool AllowSpaces => ConfigLevelValue?.AllowSpaces ?? false;

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string text = value as string;

            // IsNullOrWhiteSpace already covers the empty case, and a value made only of
            // whitespace is refused even when spaces are allowed.
            if (string.IsNullOrEmpty(text) || string.IsNullOrWhiteSpace(text))
                return new ValidationResult(false, Resources.NameCannotBeEmpty);

            // Catching a space
            if (text.Contains(" ", StringComparison.InvariantCulture) && !AllowSpaces )
                return new ValidationResult(false, Resources.SpaceError);

            Regex regex = new Regex(AllowSpaces ? AuroraRegexHelper.REGEX_GenericNameWithWhiteSpace : AuroraRegexHelper.REGEX_GenericName);
            if (!regex.IsMatch(text))
                return new ValidationResult(false, Resources.NameValInvalidChars);

            return new ValidationResult(true, null);
        }
    }
}
