using System.Reflection;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Company and product names of the running program, read from the entry assembly's
    /// AssemblyCompany/AssemblyProduct attributes (they name the registry keys under Software\).
    /// </summary>
    public static class ApplicationAttributes
    {
        private static Assembly Assembly => Assembly.GetEntryAssembly() ?? typeof(ApplicationAttributes).Assembly;

        public static string CompanyName => Assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty;

        public static string ProductName => Assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? Assembly.GetName().Name;
    }
}
