/*
 * Wraps a single ELanguage value so it can be shown, compared and turned into a culture, for
 * example as an item in a language picker. It exposes the language, a CultureInfo built from it
 * and a display name read from the Resources strings. Private mappings convert between language,
 * culture name and display string in both directions, and anything they do not match falls back to
 * English. Equality and hashing go by the language alone, so two helpers for the same language
 * stand for the same choice. ToString gives the display name, so plain text rendering shows the
 * localized name.
 */
using CommonUI.Properties;
using C1Logger;
using Common;
using System.Globalization;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    /// <summary>
    /// simple ViewModel for showing of the selected culture info
    /// </summary>
    public class CultureHelper : ViewModelBase
    {
        /// <summary>
        /// The only state: set once in the constructor, and every property is recomputed from it on
        /// each read.
        /// </summary>
        private ELanguage eLanguage;

        public CultureHelper(ELanguage eLanguage)
        {
            this.eLanguage = eLanguage;
        }

        public ELanguage ELanguage { get { return eLanguage; } }

        public string LocalizedString { get { return ELanguageToLocalizedString(eLanguage); } }

        public CultureInfo CultureInfo { get { return ELanguageToCutureInfo(eLanguage); } }

        /// <summary>
        /// Any language without a case, English included, falls through to en-US. GetCultureInfo
        /// hands back a cached read-only instance, so repeated reads of CultureInfo stay cheap.
        /// </summary>
        private static CultureInfo ELanguageToCutureInfo(ELanguage language)
        {
            switch (language)
            {
                case ELanguage.Japanese: return CultureInfo.GetCultureInfo("ja-jp");
                case ELanguage.Chinese: return CultureInfo.GetCultureInfo("zh-Hans");
                case ELanguage.French: return CultureInfo.GetCultureInfo("fr-FR");
                case ELanguage.German: return CultureInfo.GetCultureInfo("de-LI");
                case ELanguage.Korean: return CultureInfo.GetCultureInfo("ko-KR");
                case ELanguage.Russian: return CultureInfo.GetCultureInfo("ru-RU");
                case ELanguage.Spanish: return CultureInfo.GetCultureInfo("es-ES");
                case ELanguage.Arabic: return CultureInfo.GetCultureInfo("ar-AE");
            }

            return CultureInfo.GetCultureInfo("en-US");
        }

        /// <summary>
        /// Matches the exact culture Name string with case-sensitive comparison. A name in no case,
        /// such as "en-GB", maps to English.
        /// </summary>
        private static ELanguage CultureInfoToELanguage(CultureInfo cultureInfo)
        {
            switch (cultureInfo.Name)
            {
                case "ja-JP": return ELanguage.Japanese;
                case "zh-Hans": return ELanguage.Chinese;
                case "fr-FR": return ELanguage.French;
                case "de-LI": return ELanguage.German;
                case "ko-KR": return ELanguage.Korean;
                case "ru-RU": return ELanguage.Russian;
                case "es-ES": return ELanguage.Spanish;
                case "ar-AE": return ELanguage.Arabic;
            }

            return ELanguage.English;
        }

        /// <summary>
        /// Text is read from Resources on every call, so it follows whatever resource culture is
        /// active at the moment of the read.
        /// </summary>
        private string ELanguageToLocalizedString(ELanguage language)
        {
            switch (language)
            {
                case ELanguage.Chinese: return Resources.ChineseLocalization;
                case ELanguage.Japanese: return Resources.JapaneseLocalization;
                case ELanguage.French: return Resources.FrenchLocalization;
                case ELanguage.Spanish: return Resources.SpanishLocalization;
                case ELanguage.German: return Resources.GermanLocalization;
                case ELanguage.Korean: return Resources.KoreanLocalization;
                case ELanguage.Russian: return Resources.RussianLocalization;
                case ELanguage.Arabic: return Resources.ArabicLocalization;
            }

            return Resources.EnglishLocalization;
        }

        /// <summary>
        /// Reverses the previous mapping by string equality, tested in order, so if two resource
        /// strings were equal the earlier check wins. An unknown or null string gives English.
        /// </summary>
        private ELanguage LocalizedStringToELanguage(string localizedString)
        {
            if (Resources.ChineseLocalization == localizedString) return ELanguage.Chinese;
            if (Resources.JapaneseLocalization == localizedString) return ELanguage.Japanese;
            if (Resources.FrenchLocalization == localizedString) return ELanguage.French;
            if (Resources.SpanishLocalization == localizedString) return ELanguage.Spanish;
            if (Resources.GermanLocalization == localizedString) return ELanguage.German;
            if (Resources.KoreanLocalization == localizedString) return ELanguage.Korean;
            if (Resources.RussianLocalization == localizedString) return ELanguage.Russian;
            if (Resources.ArabicLocalization == localizedString) return ELanguage.Arabic;

            return ELanguage.English;
        }

        /// <summary>
        /// True only for another CultureHelper with the same language; null or an object of any
        /// other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            CultureHelper cultureHelper = obj as CultureHelper;

            if (cultureHelper != null && cultureHelper.ELanguage == this.eLanguage)
                return true; // is equal
            else
                return false; // is not equal
        }

        /// <summary>
        /// Built from the language alone, so it agrees with Equals: equal helpers always hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.eLanguage.GetHashCode();
        }

        public override string ToString()
        {
            return LocalizedString;
        }
    }
}
