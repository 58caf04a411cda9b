using System;
using System.Windows;
using System.Linq;
using System.Collections.Generic;

namespace CommonUI.Themes
{
    /// <summary>
    /// Theme selector class
    /// Apply theme method
    /// </summary>
    public class ThemeSelector : DependencyObject
    {
        /// <summary>
        /// Mediumlight color theme uri string
        /// </summary>
        public const string MEDIUMLIGHT_COLOR_THEME_URI = "/CommonUI;component/Themes/Brushes/MediumLightBrushes.xaml";
        /// <summary>
        /// Dark color theme uri string
        /// </summary>
        public const string DARK_COLOR_THEME_URI = "/CommonUI;component/Themes/Brushes/DarkBrushes.xaml";
        /// <summary>
        /// Light color theme uri string
        /// </summary>
        public const string LIGHT_COLOR_THEME_URI = "/CommonUI;component/Themes/Brushes/LightBrushes.xaml";
        /// <summary>
        /// Default style uri string
        /// </summary>
        public const string DEFAULT_STYLE_URI = "/CommonUI;component/Themes/Styles/DefaultStyles.xaml";

        /// <summary>
        /// Apply app theme by updating ResourceDictionary
        /// </summary>
        /// <param name="dictionaryUri">URI pointing to main color theme resource dictioanry.</param>
        public static void ApplyTheme(Uri dictionaryUri)
        {
            // Every merged dictionary on the application is replaced, not only colour themes.
            Application currentApplication = Application.Current;

            // Styles always come from one dictionary, whatever colour theme is chosen.
            Uri styleDirectoryUri = new Uri(DEFAULT_STYLE_URI, UriKind.Relative);

            //remove current theme
            foreach (ResourceDictionary resourceDictionary in currentApplication.Resources.MergedDictionaries.OfType<ResourceDictionary>().Select((dictionary) => dictionary).ToList())
                currentApplication.Resources.MergedDictionaries.Remove(resourceDictionary);

            // A null URI leaves the application with no merged dictionaries at all, styles
            // included.
            if (dictionaryUri != null)
            {
                //load new theme
                ResourceDictionary newDictionary = new ResourceDictionary
                {
                    Source = dictionaryUri
                };
                ResourceDictionary styleDictionary = new ResourceDictionary
                {
                    Source = styleDirectoryUri
                };

                // Brushes are merged before styles. For duplicate keys the later-merged dictionary
                // wins, so a style key would shadow a brush with the same key.
                currentApplication.Resources.MergedDictionaries.Add(newDictionary);
                currentApplication.Resources.MergedDictionaries.Add(styleDictionary);
            }
        }

        public static string ThemeEnumToURIString(ETheme theme)
        {
            switch (theme)
            {
                case ETheme.Dark:
                    return DARK_COLOR_THEME_URI;
                case ETheme.MediumLight:
                    return MEDIUMLIGHT_COLOR_THEME_URI;
                case ETheme.Light:
                    return LIGHT_COLOR_THEME_URI;
                // Any value not listed falls back to the medium-light theme.
                default:
                    return MEDIUMLIGHT_COLOR_THEME_URI;
            }
        }
    }
}
