using C1Logger;

namespace Aurora.ViewModels
{
    /// <summary>
    /// Wraps one ELogLevels value so a list or combo box can show it; ToString returns the display
    /// text.
    /// </summary>
    public class LogLevelHelper
    {
        private ELogLevels logLevel;

        public LogLevelHelper(C1Logger.ELogLevels logLevel)
        {
            this.logLevel = logLevel;
        }

        public C1Logger.ELogLevels LogLevel { get { return logLevel; } }

        public string LocalizedString { get { return LoggingLevelToLocalizedString(); } }

        private string LoggingLevelToLocalizedString()
        {
            switch (LogLevel)
            {
                case ELogLevels.ELLC1: return ELogLevels.ELLC1.ToString();
                case ELogLevels.ELLC2: return ELogLevels.ELLC2.ToString();
                case ELogLevels.ELLC3: return ELogLevels.ELLC3.ToString();
                case ELogLevels.ELLC4: return ELogLevels.ELLC4.ToString();
                case ELogLevels.ELLC5: return ELogLevels.ELLC5.ToString();
                case ELogLevels.ELLC6: return ELogLevels.ELLC6.ToString();
            }

            // Any value outside the six listed cases shows as an empty entry.
            return "";
        }

        public override string ToString()
        {
            return LocalizedString;
        }

    }
}
