using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ValidationRules
{
    /// <summary>
    /// Base of the rules that check the name of an asset (channel, group, device). What the
    /// configuration allows in a name (spaces) is given as ConfigLevelValue, which XAML sets as the
    /// rule's content.
    /// </summary>
    public abstract class GenericAssetNameValidationRule : ValidationRule
    {
        public ConfigLevelValue ConfigLevelValue { get; set; }
    }

    /// <summary>
    /// Naming allowances of the configuration level a name is checked at. A Freezable, so its
    /// AllowSpaces can be bound in XAML although the rule itself is not in the element tree.
    /// </summary>
    public class ConfigLevelValue : Freezable
    {
        public static readonly DependencyProperty AllowSpacesProperty =
            DependencyProperty.Register(nameof(AllowSpaces), typeof(bool), typeof(ConfigLevelValue), new PropertyMetadata(false));

        public bool AllowSpaces
        {
            get => (bool)GetValue(AllowSpacesProperty);
            set => SetValue(AllowSpacesProperty, value);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new ConfigLevelValue();
        }
    }
}
