/*
 * Wraps one ELogLevels value for display; LocalizedString and ToString return its text.
 */
using C1Logger;

namespace Aurora.ViewModels
{
    public class LogLevelHelper
    {
        private ELogLevels logLevel;

        public LogLevelHelper(C1Logger.ELogLevels logLevel)
        {
            this.logLevel = logLevel;
        }

        public C1Logger.ELogLevels LogLevel { get { return logLevel; } }

        public string LocalizedString { get { return LoggingLevelToLocalizedString(); } }

        /// <summary>
        /// Each listed level returns its own enum member name, e.g. Warning gives "Warning". Any
        /// value not listed in the cases yields an empty string.
        /// </summary>
        private string LoggingLevelToLocalizedString()
        {
            switch (LogLevel)
            {
                case ELogLevels.Error: return ELogLevels.Error.ToString();
                case ELogLevels.Warning: return ELogLevels.Warning.ToString();
                case ELogLevels.Info: return ELogLevels.Info.ToString();
                case ELogLevels.Debug: return ELogLevels.Debug.ToString();
                case ELogLevels.Architecture: return ELogLevels.Architecture.ToString();
                case ELogLevels.Command: return ELogLevels.Command.ToString();
            }

            return "";
        }

        public override string ToString()
        {
            return LocalizedString;
        }

    }
}
