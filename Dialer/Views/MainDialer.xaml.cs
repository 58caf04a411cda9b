/*
 * Main dialer window. Before building its controls, the constructor picks the UI language and
 * theme from the command line or, failing that, from saved settings, and saves a valid
 * command-line choice. It then creates MainDialerVM and makes it the DataContext. Button presses
 * and releases, window moves and resizes, and switches to the settings tab are all forwarded to
 * that view model. Closing disposes it and clears DataContext, and every handler checks for that
 * before acting.
 */
using static CommonUI.Enumerations;
using CommonUI.Interfaces;
using CommonUI.Properties;
using CommonUI.Themes;
using Common;
using Common.Helpers;
using Dialer.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dialer.Views;

/// <summary>
/// Interaction logic for MainDialer.xaml
/// </summary>
public partial class MainDialer : Window, IDialerView
{
    /// <summary>
    /// Created in the constructor. DialerVM exposes it through IDialerView, while the handlers
    /// reach it through DataContext, which OnClosing sets to null.
    /// </summary>
    private readonly MainDialerVM _MainDialerVM;

    #region Language 

    /// <summary>
    /// The helper for the language chosen by UpdateLanguage; its CultureInfo is applied to the
    /// dispatcher thread.
    /// </summary>
    private CultureHelper _ActiveCulture;

    /// <summary>
    /// Backing list for CultureList; it stays null until CultureList is first read.
    /// </summary>
    private List<CultureHelper> _CultureHelpers;

    /// <summary>
    /// Wraps one ELanguage to supply its display name and CultureInfo. Equality and hashing go by
    /// language alone, so a helper matches a list entry even when it is a different instance.
    /// </summary>
    public class CultureHelper: ViewModelSupport.ViewModelBase
    {
        private ELanguage eLanguage;

        public CultureHelper(ELanguage eLanguage)
        {
            this.eLanguage = eLanguage;
        }

        public ELanguage ELanguage => eLanguage;

        /// <summary>
        /// Computed on every read rather than stored, so it reflects the resource lookup at the
        /// moment it is read.
        /// </summary>
        public string LocalizedString => ELanguageToLocalizedString(eLanguage);

        /// <summary>
        /// Also recomputed on each read; GetCultureInfo hands back cached read-only CultureInfo
        /// objects.
        /// </summary>
        public System.Globalization.CultureInfo CultureInfo => ELanguageToCutureInfo(eLanguage);

        /// <summary>
        /// Any language without a case here, including Unkwnown and English, falls back to en-US.
        /// </summary>
        private static System.Globalization.CultureInfo ELanguageToCutureInfo(ELanguage language)
        {
            switch (language)
            {
                case ELanguage.Japanese:
                    return System.Globalization.CultureInfo.GetCultureInfo("ja-jp");
                case ELanguage.Chinese:
                    return System.Globalization.CultureInfo.GetCultureInfo("zh-Hans");
                case ELanguage.French:
                    return System.Globalization.CultureInfo.GetCultureInfo("fr-FR");
                case ELanguage.German:
                    return System.Globalization.CultureInfo.GetCultureInfo("de-LI");
                case ELanguage.Korean:
                    return System.Globalization.CultureInfo.GetCultureInfo("ko-KR");
                case ELanguage.Russian:
                    return System.Globalization.CultureInfo.GetCultureInfo("ru-RU");
                case ELanguage.Spanish:
                    return System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                case ELanguage.Arabic:
                    return System.Globalization.CultureInfo.GetCultureInfo("ar-AE");
                default:
                    return System.Globalization.CultureInfo.GetCultureInfo("en-US");
            }
        }

        /// <summary>
        /// Looks up CultureInfo.Name against the literals used in ELanguageToCutureInfo; any other
        /// name, such as "it-IT", gives English.
        /// </summary>
        private static ELanguage CultureInfoToELanguage(System.Globalization.CultureInfo cultureInfo)
        {
            switch (cultureInfo.Name)
            {
                case "ja-jp":
                    return ELanguage.Japanese;
                case "zh-Hans":
                    return ELanguage.Chinese;
                case "fr-FR":
                    return ELanguage.French;
                case "de-LI":
                    return ELanguage.German;
                case "ko-KR":
                    return ELanguage.Korean;
                case "ru-RU":
                    return ELanguage.Russian;
                case "es-ES":
                    return ELanguage.Spanish;
                case "ar-AE":
                    return ELanguage.Arabic;
                default:
                    return ELanguage.English;
            }
        }

        /// <summary>
        /// Returns the resource string that names the language. English is the default, so Unkwnown
        /// also gets the English name.
        /// </summary>
        private string ELanguageToLocalizedString(ELanguage language)
        {
            switch(language)
            {
                case ELanguage.Chinese:
                    return CommonUI.Properties.Resources.ChineseLocalization;
                case ELanguage.Japanese:
                    return CommonUI.Properties.Resources.JapaneseLocalization;
                case ELanguage.French:
                    return CommonUI.Properties.Resources.FrenchLocalization;
                case ELanguage.Spanish:
                    return CommonUI.Properties.Resources.SpanishLocalization;
                case ELanguage.German:
                    return CommonUI.Properties.Resources.GermanLocalization;
                case ELanguage.Korean:
                    return CommonUI.Properties.Resources.KoreanLocalization;
                case ELanguage.Russian:
                    return CommonUI.Properties.Resources.RussianLocalization;
                case ELanguage.Arabic:
                    return CommonUI.Properties.Resources.ArabicLocalization;
                default:
                    return CommonUI.Properties.Resources.EnglishLocalization;
            }
        }

        /// <summary>
        /// Inverse of ELanguageToLocalizedString; any text not matching a resource string,
        /// including null, maps to English.
        /// </summary>
        private ELanguage LocalizedStringToELanguage(string localizedString)
        {
            if (CommonUI.Properties.Resources.ChineseLocalization == localizedString)
            {
                return ELanguage.Chinese;
            }
            else if (CommonUI.Properties.Resources.JapaneseLocalization == localizedString)
            {
                return ELanguage.Japanese;
            }
            else if (CommonUI.Properties.Resources.FrenchLocalization == localizedString)
            {
                return ELanguage.French;
            }
            else if (CommonUI.Properties.Resources.SpanishLocalization == localizedString)
            {
                return ELanguage.Spanish;
            }
            else if (CommonUI.Properties.Resources.GermanLocalization == localizedString)
            {
                return ELanguage.German;
            }
            else if (CommonUI.Properties.Resources.KoreanLocalization == localizedString)
            {
                return ELanguage.Korean;
            }
            else if (CommonUI.Properties.Resources.RussianLocalization == localizedString)
            {
                return ELanguage.Russian;
            }
            else if (CommonUI.Properties.Resources.ArabicLocalization == localizedString)
            {
                return ELanguage.Arabic;
            }
            else
            {
                return ELanguage.English;
            }
        }

        /// <summary>
        /// Only the wrapped language is compared; null or any non-CultureHelper argument gives
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CultureHelper;
            if(other != null)
            {
                if(other.ELanguage == this.eLanguage)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Consistent with Equals: helpers with the same language produce the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return eLanguage.GetHashCode();
        }

        public override string ToString()
        {
            return LocalizedString;
        }
    }

    /// <summary>
    /// Built lazily on first read and then reused, holding every ELanguage value except Unkwnown
    /// in enum order.
    /// </summary>
    public List<CultureHelper> CultureList
    {
        get
        {
            if (_CultureHelpers == null)
            {
                _CultureHelpers = new List<CultureHelper>();
                foreach (ELanguage language in Enum.GetValues(typeof(ELanguage)))
                {
                    // Leaving Unkwnown out means it can never be offered or picked. UpdateLanguage
                    // looks up the active helper in this same list.
                    if(language != ELanguage.Unkwnown)
                    {
                        _CultureHelpers.Add(new CultureHelper(language));
                    }
                }
            }
            return _CultureHelpers;
        }
    }

    /// <summary>
    /// Chooses the language in priority order. A parseable command-line value wins and is saved;
    /// otherwise the saved setting is used, with English when that is empty or unparseable.
    /// Example: command line "French" saves "French" and selects fr-FR, while command line "xx"
    /// with a saved "German" selects German and saves nothing. The constructor calls this before
    /// InitializeComponent, so the culture is already set when the window content is created.
    /// </summary>
    private void UpdateLanguage()
    {
        ELanguage ActiveLanguage;

        string CmdLine_Language = CommandLineHelper.CommandLineLanguage();

        if (!string.IsNullOrEmpty(CmdLine_Language))
        {
            // This TryParse overload is case-sensitive, so "french" fails and the saved setting is
            // used instead.
            if (Enum.TryParse<ELanguage>(CmdLine_Language, out ActiveLanguage))
            {
                // Update Setting and Save
                CommonUI.Properties.Settings.Default.ActiveLanguage = ActiveLanguage.ToString();
                CommonUI.Properties.Settings.Default.Save();
            }
            else
            {
                // If the saved setting also fails to parse, TryParse leaves ActiveLanguage at the
                // enum default, Unkwnown, and English is used without saving.
                Enum.TryParse<ELanguage>(CommonUI.Properties.Settings.Default.ActiveLanguage, out ActiveLanguage);
                if (ActiveLanguage == ELanguage.Unkwnown)
                {
                    ActiveLanguage = ELanguage.English;
                }
            }
        }
        else
        {
            // Get the Language from Setting
            Enum.TryParse<ELanguage>(CommonUI.Properties.Settings.Default.ActiveLanguage, out ActiveLanguage);

            // If No Language Set the Language to English_US 
            if (ActiveLanguage == ELanguage.Unkwnown)
            {
                // Writing English back gives later starts a valid saved value, so they skip this
                // branch.
                ActiveLanguage = ELanguage.English;
                CommonUI.Properties.Settings.Default.ActiveLanguage = ActiveLanguage.ToString();
                CommonUI.Properties.Settings.Default.Save();
            }
        }

        // First() throws when no helper matches, which happens if ActiveLanguage is Unkwnown,
        // since CultureList leaves that value out.
        _ActiveCulture = CultureList.Where(x => x.ELanguage == ActiveLanguage).First();

        // CurrentCulture controls number and date formatting, and CurrentUICulture controls which
        // localized resources are looked up; both are set on the UI thread.
        Application.Current.Dispatcher.Thread.CurrentCulture = _ActiveCulture.CultureInfo;
        Application.Current.Dispatcher.Thread.CurrentUICulture = _ActiveCulture.CultureInfo;
    }
    #endregion

    /// <summary>
    /// Stays set after closing, even though DataContext has been cleared.
    /// </summary>
    public IDialerVM DialerVM   => _MainDialerVM;

    #region Theme
    /// <summary>
    /// Follows the same priority as UpdateLanguage: a parseable command-line theme is saved and
    /// used, otherwise the saved ActiveTheme is used as it is, with no fallback. The enum value
    /// becomes a relative resource URI that is applied before InitializeComponent.
    /// </summary>
    private void UpdateTheme()
    {
        ETheme selectorTheme;

        string CmdLine_Theme = CommandLineHelper.CommandLineTheme();

        if (!string.IsNullOrEmpty(CmdLine_Theme))
        {
            if (Enum.TryParse<ETheme>(CmdLine_Theme, out selectorTheme))
            {
                CommonUI.Properties.Settings.Default.ActiveTheme = selectorTheme;
                CommonUI.Properties.Settings.Default.Save();
            }
            else
            {
                // Get the Theme from Setting
                selectorTheme = CommonUI.Properties.Settings.Default.ActiveTheme;
            }
        }
        else
        {
            // Get the Theme from Setting
            selectorTheme = CommonUI.Properties.Settings.Default.ActiveTheme;
        }

        ThemeSelector.ApplyTheme(new Uri(ThemeSelector.ThemeEnumToURIString(selectorTheme), UriKind.Relative));
    }
    #endregion
    #region Main function

    /// <summary>
    /// The order matters: culture and theme first, then the controls, then the view model, and last
    /// the hooks on named buttons, which exist only after InitializeComponent.
    /// </summary>
    public MainDialer()
    {
        UpdateLanguage();
        UpdateTheme();

        InitializeComponent();

        _MainDialerVM = new MainDialerVM(true);
        // Makes the view model both the binding source and the object that every handler below
        // calls into.
        this.DataContext = _MainDialerVM;

        // IsPressed changes on both press and release, so watching it through a
        // DependencyPropertyDescriptor reports both edges, which Click alone would not.
        System.ComponentModel.DependencyPropertyDescriptor descriptor =
       System.ComponentModel.DependencyPropertyDescriptor.FromProperty(System.Windows.Controls.Primitives.ButtonBase.IsPressedProperty, typeof(System.Windows.Controls.Button));
        descriptor.AddValueChanged(btnVolumeDown, IsPressedChanged);
        descriptor.AddValueChanged(btnVolumeUp, IsPressedChanged);
        // The dialer's custom buttons send their configured press and release commands the same way.
        foreach (System.Windows.Controls.Button button in new[] { cusButton1, cusButton2, cusButton3, cusButton4, cusButton5 })
            descriptor.AddValueChanged(button, IsPressedChanged);
    }

    /// <summary>
    /// Reads IsPressed to choose between OnPress and Release, and passes the button's x:Name. The
    /// view model therefore tells buttons apart by their XAML names, so renaming a button changes
    /// what it receives. After closing, DataContext is null and the change is dropped.
    /// </summary>
    private void IsPressedChanged(object sender, EventArgs e)
    {
        System.Windows.Controls.Button _button=sender as System.Windows.Controls.Button;
        if(this.DataContext != null)
        {
            if (_button.IsPressed == true)
            {
                (this.DataContext as MainDialerVM).ButtonPressReleaseStateChangedEvt(_button.Name, CommonUI.Enumerations.ButtonState.OnPress);
            }
            else
            {
                (this.DataContext as MainDialerVM).ButtonPressReleaseStateChangedEvt(_button.Name, CommonUI.Enumerations.ButtonState.Release);
            }
        }
    }

    /// <summary>
    /// A resize is reported through the same MainWindowLocationChanged call as a move.
    /// </summary>
    private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (this.DataContext != null)
        {
            (this.DataContext as MainDialerVM).MainWindowLocationChanged();
        }
    }


    private void Window_LocationChanged(object sender, EventArgs e)
    {
        if (this.DataContext != null)
        {
            (this.DataContext as MainDialerVM).MainWindowLocationChanged();
        }
    }
    #endregion

    #region Event Hander
    /// <summary>
    /// Lets the custom title bar drag the window. DragMove throws InvalidOperationException when
    /// the left button is no longer down, so errors are written to the console instead of ending
    /// the app.
    /// </summary>
    private void TitleBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        try
        {
            OnMouseLeftButtonDown(e);
            DragMove();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void btnMinimize_Click(object sender, RoutedEventArgs e)
    {
        this.WindowState = WindowState.Minimized;
    }

    private void btnClose_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
    #endregion

    #region Override method
    /// <summary>
    /// Disposes the view model and clears DataContext before the base call, so the null checks in
    /// the other handlers skip any events that arrive during or after closing.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
        if (this.DataContext != null)
        {
            (this.DataContext as MainDialerVM).Dispose();
            this.DataContext = null;
        }
        base.OnClosing(e);
    }
    #endregion
    private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Deferred at ContextIdle, so the password check and any revert run after the selection
        // change has finished rather than from inside the event.
        Application.Current.Dispatcher.InvokeAsync(new Action(() => 
        {
            var vm = this.DataContext as MainDialerVM;
            if(vm != null)
            {
                // Needs both an added and a removed item, so the first selection, where nothing is
                // removed, is ignored. SelectionChanged also bubbles up from selectors nested
                // inside a tab; their items are not TabItem, fail the cast and are ignored.
                if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
                {
                    var newItem = e.AddedItems[0] as TabItem;
                    if(newItem != null)
                    {
                        var oldItem = e.RemovedItems[0] as TabItem;
                        if (oldItem != null)
                        {
                            // ==================================================================
                            // Change Settings Page Name Display
                            if (newItem.Name.Equals("SettingsTab"))
                            {
                                // If Navigating to Setting By Shortcut, do not do anythin else
                                if (vm.NavigatingToSettingByShortcut == true)
                                {
                                    return;
                                }

                                // Low security check
                                if (vm.SecurityPasswordProtectionValidation() == false)
                                {
                                    //// Go Back to Old Item
                                    this.MainTabControl.SelectedItem = oldItem;
                                }
                            }
                            // Change Settings Page Name Display
                            // ==================================================================
                        }
                    }
                }
            }
        }), System.Windows.Threading.DispatcherPriority.ContextIdle);
    }

    #region IDialerView implementation
    public void ShowView()
    {
        Show();
    }

    public void ActivateView()
    {
        Activate();
    }

    /// <summary>
    /// A WPF owned window stays above its owner and minimizes along with it.
    /// </summary>
    public void SetOwner(Window owner)
    {
        this.Owner = owner;
    }

    #endregion
}
