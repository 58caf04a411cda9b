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
        private ELanguage eLanguage;

        public CultureHelper(ELanguage eLanguage)
        {
            this.eLanguage = eLanguage;
        }

        public ELanguage ELanguage { get { return eLanguage; } }

        public string LocalizedString { get { return ELanguageToLocalizedString(eLanguage); } }

        public CultureInfo CultureInfo { get { return ELanguageToCutureInfo(eLanguage); } }

        /// <summary>
        /// Every language without its own case, including EN, falls back to en-US, so this never
        /// returns null.
        /// </summary>
        private static CultureInfo ELanguageToCutureInfo(ELanguage language)
        {
            switch (language)
            {
                case ELanguage.JP: return CultureInfo.GetCultureInfo("ja-jp");
                case ELanguage.CHS: return CultureInfo.GetCultureInfo("zh-Hans");
                case ELanguage.FR: return CultureInfo.GetCultureInfo("fr-FR");
                // German maps to de-LI, and CultureInfoToELanguage matches that same name; change
                // both together or DE will round-trip to EN.
                case ELanguage.DE: return CultureInfo.GetCultureInfo("de-LI");
                case ELanguage.KO: return CultureInfo.GetCultureInfo("ko-KR");
                case ELanguage.RU: return CultureInfo.GetCultureInfo("ru-RU");
                case ELanguage.ES: return CultureInfo.GetCultureInfo("es-ES");
                case ELanguage.AR: return CultureInfo.GetCultureInfo("ar-AE");
            }

            return CultureInfo.GetCultureInfo("en-US");
        }

        /// <summary>
        /// Matches CultureInfo.Name exactly, so a culture such as de-DE or ja-JP with a different
        /// region yields EN.
        /// </summary>
        private static ELanguage CultureInfoToELanguage(CultureInfo cultureInfo)
        {
            switch (cultureInfo.Name)
            {
                // GetCultureInfo("ja-jp") reports its Name as "ja-JP", so this case still matches
                // the culture built above.
                case "ja-JP": return ELanguage.JP;
                case "zh-Hans": return ELanguage.CHS;
                case "fr-FR": return ELanguage.FR;
                case "de-LI": return ELanguage.DE;
                case "ko-KR": return ELanguage.KO;
                case "ru-RU": return ELanguage.RU;
                case "es-ES": return ELanguage.ES;
                case "ar-AE": return ELanguage.AR;
            }

            return ELanguage.EN;
        }

        private string ELanguageToLocalizedString(ELanguage language)
        {
            switch (language)
            {
                case ELanguage.CHS: return Resources.ChineseLocalization;
                case ELanguage.JP: return Resources.JapaneseLocalization;
                case ELanguage.FR: return Resources.FrenchLocalization;
                case ELanguage.ES: return Resources.SpanishLocalization;
                case ELanguage.DE: return Resources.GermanLocalization;
                case ELanguage.KO: return Resources.KoreanLocalization;
                case ELanguage.RU: return Resources.RussianLocalization;
                case ELanguage.AR: return Resources.ArabicLocalization;
            }

            return Resources.EnglishLocalization;
        }

        /// <summary>
        /// Compares against the current resource strings, so it only matches text produced under
        /// the same UI culture; unknown text yields EN.
        /// </summary>
        private ELanguage LocalizedStringToELanguage(string localizedString)
        {
            if (Resources.ChineseLocalization == localizedString) return ELanguage.CHS;
            if (Resources.JapaneseLocalization == localizedString) return ELanguage.JP;
            if (Resources.FrenchLocalization == localizedString) return ELanguage.FR;
            if (Resources.SpanishLocalization == localizedString) return ELanguage.ES;
            if (Resources.GermanLocalization == localizedString) return ELanguage.DE;
            if (Resources.KoreanLocalization == localizedString) return ELanguage.KO;
            if (Resources.RussianLocalization == localizedString) return ELanguage.RU;
            if (Resources.ArabicLocalization == localizedString) return ELanguage.AR;

            return ELanguage.EN;
        }

        /// <summary>
        /// Two helpers are equal when they wrap the same language, so a fresh instance can select
        /// an existing entry in a bound list.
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
        /// Hashes the same field Equals compares, keeping equal helpers in the same bucket.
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
