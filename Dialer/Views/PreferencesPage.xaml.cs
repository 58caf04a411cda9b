/*
 * Code-behind for a page that only loads its XAML.
 */
using System.Windows.Controls;

namespace Dialer.Views
{
   public partial class PreferencesPage : Page
   {
      public PreferencesPage()
      {
         InitializeComponent();
      }
   }
}
