/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace Dialer.Views
{
   public partial class SettingUC : UserControl
   {
      #region Constructors

      public SettingUC()
      {
         InitializeComponent();
      }

      #endregion
   }
}
