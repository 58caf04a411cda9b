namespace Common
{
    /// <summary>
    /// The user-interface languages. The programs save the member name in the ActiveLanguage
    /// setting and hand it on with /LANGUAGE; Unkwnown (0) means none was chosen, and the
    /// programs then use English.
    /// </summary>
    public enum ELanguage
    {
        Unkwnown,
        English,
        Japanese,
        Chinese,
        French,
        German,
        Korean,
        Russian,
        Spanish,
        Arabic
    }
}
