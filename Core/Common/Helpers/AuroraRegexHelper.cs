namespace Common.Helpers
{
    /// <summary>
    /// Patterns that names typed by the user must match.
    /// </summary>
    public static class AuroraRegexHelper
    {
        /// <summary>
        /// Letters, digits and the punctuation _ - . ( ) [ ] # + / &amp; ' ; no spaces.
        /// </summary>
        public const string REGEX_GenericName = @"^[\w\-\.\(\)\[\]#+/&']+$";

        public const string REGEX_GenericNameWithWhiteSpace = @"^[\w\-\.\(\)\[\]#+/&' ]+$";

        public const string REGEX_DeviceName = REGEX_GenericName;

        public const string REGEX_DeviceSerialNumber = @"^[A-Za-z0-9\-]+$";
    }
}
