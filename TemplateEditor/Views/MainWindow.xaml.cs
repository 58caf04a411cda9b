/*
 * Sets up the main window: before the XAML loads, language and theme are taken from a command-line
 * argument or the stored CommonUI settings, saved back when the argument parses, and applied to
 * the UI thread culture and the theme. The window then binds to a MainWindowVM whose user
 * preferences are saved on closing, and closing is cancelled while the hosted TemplateEditorVM
 * reports it cannot change. CultureHelper maps a language to its culture, its localized name and
 * equality by language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Common;
using Common.Helpers;
using TemplateEditor.ViewModels;

namespace TemplateEditor.Views
{
    public partial class MainWindow : Window
    {
        private readonly MainWindowVM _MainWindowVM;
        private CultureHelper _ActiveCulture;
        /// <summary>
        /// Filled lazily by CultureList; null until first read.
        /// </summary>
        private List<CultureHelper> _CultureHelpers;

        public MainWindow()
        {
            // Language and theme are set before InitializeComponent so the XAML is loaded under
            // the chosen culture and theme.
            UpdateLanguage();
            UpdateTheme();

            InitializeComponent();

            _MainWindowVM = new MainWindowVM();
            DataContext = _MainWindowVM;
        }

        /// <summary>
        /// An argument that parses as an ETheme is saved as the new default; an empty or unparsable
        /// argument leaves the stored ActiveTheme in use unchanged.
        /// </summary>
        private void UpdateTheme()
        {
            CommonUI.Themes.ETheme eTheme;

            var programTheme = CommandLineHelper.CommandLineTheme();
            if (!string.IsNullOrEmpty(programTheme))
            {
                if (Enum.TryParse<CommonUI.Themes.ETheme>(programTheme, out eTheme))
                {
                    CommonUI.Properties.Settings.Default.ActiveTheme = eTheme;
                    CommonUI.Properties.Settings.Default.Save();
                }
                else
                {
                    eTheme = CommonUI.Properties.Settings.Default.ActiveTheme;
                }
            }
            else
            {
                eTheme = CommonUI.Properties.Settings.Default.ActiveTheme;
            }


            CommonUI.Themes.ThemeSelector.ApplyTheme(
                new Uri(CommonUI.Themes.ThemeSelector.ThemeEnumToURIString(eTheme), UriKind.Relative));
        }


        /// <summary>
        /// Order of choice is command-line argument, then stored ActiveLanguage, then English. A
        /// parsed argument is stored as its enum name, which Enum.TryParse reads back on the next
        /// start.
        /// </summary>
        private void UpdateLanguage()
        {
            ELanguage eLanguage;

            var programLanguage = CommandLineHelper.CommandLineLanguage();
            if (!string.IsNullOrEmpty(programLanguage))
            {                
                // verify it parse
                if (Enum.TryParse<ELanguage>(programLanguage, out eLanguage))
                {
                    // save to configuration
                    CommonUI.Properties.Settings.Default.ActiveLanguage = eLanguage.ToString();
                    CommonUI.Properties.Settings.Default.Save();
                }                
                else
                {
                    // An unparsable argument falls back to the stored language; if that also fails
                    // to parse or is not a real language, English is used without saving.
                    if (!Enum.TryParse(CommonUI.Properties.Settings.Default.ActiveLanguage, out eLanguage)
                        || eLanguage == ELanguage.Unkwnown || !Enum.IsDefined(typeof(ELanguage), eLanguage))
                    {
                        eLanguage = ELanguage.English;
                    }
                }
            }
            else
            {                
                // The result is ignored: if the stored text does not parse, eLanguage is left as
                // default(ELanguage), the enum's zero value.
                Enum.TryParse(CommonUI.Properties.Settings.Default.ActiveLanguage, out eLanguage);

                // Only this branch replaces Unkwnown with English and saves it; the branch above
                // uses English without saving.
                if (eLanguage == ELanguage.Unkwnown)
                {
                    eLanguage = ELanguage.English;
                    CommonUI.Properties.Settings.Default.ActiveLanguage = eLanguage.ToString();
                    CommonUI.Properties.Settings.Default.Save();
                }
            }

            // CultureList excludes Unkwnown, so eLanguage must be another ELanguage value here, or
            // First throws InvalidOperationException.
            _ActiveCulture = CultureList
                .Where(x => x.ELanguage == eLanguage).First();

            // Apply language
            Application.Current.Dispatcher.Thread.CurrentCulture = _ActiveCulture.CultureInfo;
            Application.Current.Dispatcher.Thread.CurrentUICulture = _ActiveCulture.CultureInfo;        

        }

        /// <summary>
        /// Built once from Enum.GetValues in ascending value order, skipping Unkwnown; later reads
        /// return the same list instance.
        /// </summary>
        public List<CultureHelper> CultureList
        {
            get
            {
                if (_CultureHelpers is null)
                {
                    // Initialize
                    _CultureHelpers = new List<CultureHelper>();
                    foreach (ELanguage eLanguage in Enum.GetValues(typeof(ELanguage)))
                    {
                        if (eLanguage != ELanguage.Unkwnown)
                            _CultureHelpers.Add(new CultureHelper(eLanguage));
                    }
                }
                return _CultureHelpers;
            }
        }

        /// <summary>
        /// Preferences are saved first, so they are written even if closing is then cancelled. When
        /// the content is a UserControl bound to a TemplateEditorVM, CanChange decides: true
        /// disposes the view model and lets the window close, false cancels the close. Other
        /// content closes without that check.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            _MainWindowVM.UserPreferences.Save();

            if (contentControl.Content is UserControl uc)
            {
                if (uc.DataContext is TemplateEditorVM vm)
                {                  
                    if (vm.CanChange())
                    {
                        vm.Dispose();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }

        }
    }

    /// <summary>
    /// UserPreferences is created once and has no setter, so Window_Closing saves the same object
    /// the window bound to.
    /// </summary>
    public class MainWindowVM : ViewModelSupport.ViewModelBase
    {
        public MainWindowVM()
        {
            UserPreferences = new TemplateEditor.Helpers.UserPreferences();
        }

        public Helpers.UserPreferences UserPreferences { get; }
    }

    /// <summary>
    /// Wraps one ELanguage and derives everything from it on each read: culture, localized name
    /// shown by ToString, and equality and hash code, so two helpers for the same language compare
    /// equal.
    /// </summary>
    public class CultureHelper : ViewModelSupport.ViewModelBase
    {
        ELanguage eLanguage;

        public CultureHelper(ELanguage eLanguage)
        {
            this.eLanguage = eLanguage;
        }

        public ELanguage ELanguage => eLanguage;

        public string LocalizedString => ELanguageToLocalizedString(eLanguage);

        public System.Globalization.CultureInfo CultureInfo => ELanguageToCutureInfo(eLanguage);

        /// <summary>
        /// Any language without its own case, English included, maps to en-US.
        /// </summary>
        static System.Globalization.CultureInfo ELanguageToCutureInfo(ELanguage language)
        {
            return language switch
            {
                ELanguage.Japanese => System.Globalization.CultureInfo.GetCultureInfo("ja-jp"),
                ELanguage.Chinese => System.Globalization.CultureInfo.GetCultureInfo("zh-Hans"),
                ELanguage.French => System.Globalization.CultureInfo.GetCultureInfo("fr-FR"),
                ELanguage.German => System.Globalization.CultureInfo.GetCultureInfo("de-LI"),
                ELanguage.Korean => System.Globalization.CultureInfo.GetCultureInfo("ko-KR"),
                ELanguage.Russian => System.Globalization.CultureInfo.GetCultureInfo("ru-RU"),
                ELanguage.Spanish => System.Globalization.CultureInfo.GetCultureInfo("es-ES"),
                ELanguage.Arabic => System.Globalization.CultureInfo.GetCultureInfo("ar-AE"),
                _ => System.Globalization.CultureInfo.GetCultureInfo("en-US"),
            };
        }

        /// <summary>
        /// Matches the exact Name text; a name with no case, such as en-GB, gives English.
        /// </summary>
        static ELanguage CultureInfoToELanguage(System.Globalization.CultureInfo cultureInfo)
        {
            return cultureInfo.Name switch
            {
                "ja-jp" => ELanguage.Japanese,
                "zh-Hans" => ELanguage.Chinese,
                "fr-FR" => ELanguage.French,
                "de-LI" => ELanguage.German,
                "ko-KR" => ELanguage.Korean,
                "ru-RU" => ELanguage.Russian,
                "es-ES" => ELanguage.Spanish,
                "ar-AE" => ELanguage.Arabic,
                _ => ELanguage.English,
            };
        }

        /// <summary>
        /// Resource strings are read on each call, so they follow the current UI culture; unmatched
        /// languages get the English name.
        /// </summary>
        string ELanguageToLocalizedString(ELanguage language)
        {
            return language switch
            {
                ELanguage.Chinese => CommonUI.Properties.Resources.ChineseLocalization,
                ELanguage.Japanese => CommonUI.Properties.Resources.JapaneseLocalization,
                ELanguage.French => CommonUI.Properties.Resources.FrenchLocalization,
                ELanguage.Spanish => CommonUI.Properties.Resources.SpanishLocalization,
                ELanguage.German => CommonUI.Properties.Resources.GermanLocalization,
                ELanguage.Korean => CommonUI.Properties.Resources.KoreanLocalization,
                ELanguage.Russian => CommonUI.Properties.Resources.RussianLocalization,
                ELanguage.Arabic => CommonUI.Properties.Resources.ArabicLocalization,
                _ => CommonUI.Properties.Resources.EnglishLocalization,
            };
        }

        /// <summary>
        /// Checks the text against each localized name in a fixed order and returns the first
        /// match; text matching none gives English.
        /// </summary>
        ELanguage LocalizedStringToELanguage(string localizedString)
        {
            if (CommonUI.Properties.Resources.ChineseLocalization == localizedString) return ELanguage.Chinese;
            if (CommonUI.Properties.Resources.JapaneseLocalization == localizedString) return ELanguage.Japanese;
            if (CommonUI.Properties.Resources.FrenchLocalization == localizedString) return ELanguage.French;
            if (CommonUI.Properties.Resources.SpanishLocalization == localizedString) return ELanguage.Spanish;
            if (CommonUI.Properties.Resources.GermanLocalization == localizedString) return ELanguage.German;
            if (CommonUI.Properties.Resources.KoreanLocalization == localizedString) return ELanguage.Korean;
            if (CommonUI.Properties.Resources.RussianLocalization == localizedString) return ELanguage.Russian;
            if (CommonUI.Properties.Resources.ArabicLocalization == localizedString) return ELanguage.Arabic;

            return ELanguage.English;
        }

        /// <summary>
        /// True only for another CultureHelper with the same language; null or other types give
        /// false.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is CultureHelper ch && ch.ELanguage == eLanguage)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hashes the same field Equals compares, so equal helpers share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return eLanguage.GetHashCode();
        }

        /// <summary>
        /// Returns the localized name, so a control showing the helper without a template displays
        /// that text.
        /// </summary>
        public override string ToString()
        {
            return LocalizedString;
        }
    }
}
