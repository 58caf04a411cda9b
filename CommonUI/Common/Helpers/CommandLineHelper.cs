namespace Common.Helpers
{
    /// <summary>
    /// Reads the options a program was started with: "/THEME name", "/LANGUAGE name" (the shell
    /// starts the dialer and the template editor with both), and a document to open.
    /// </summary>
    public static class CommandLineHelper
    {
        public static string CommandLineTheme()
        {
            return OptionValue("/THEME");
        }

        public static string CommandLineLanguage()
        {
            return OptionValue("/LANGUAGE");
        }

        /// <summary>
        /// The first argument that is neither an option nor an option's value, or null.
        /// </summary>
        public static string CommandLineDocument()
        {
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i].StartsWith("/"))
                {
                    i++;
                    continue;
                }
                if (!args[i].StartsWith("-"))
                    return args[i];
            }
            return null;
        }

        /// <summary>
        /// The argument after the option (matched without regard to case), or an empty string.
        /// </summary>
        private static string OptionValue(string option)
        {
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length - 1; i++)
            {
                if (string.Equals(args[i], option, StringComparison.OrdinalIgnoreCase))
                    return args[i + 1];
            }
            return string.Empty;
        }
    }
}
