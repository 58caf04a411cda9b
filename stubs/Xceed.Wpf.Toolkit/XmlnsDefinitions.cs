// Stand-in for Xceed.Wpf.Toolkit (not served): the XAML namespace that views map as xctk.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
