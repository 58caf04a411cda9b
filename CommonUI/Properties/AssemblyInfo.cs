using System.Windows;

// Default styles of the library's own controls (Resizer, ResizablePanel) are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
