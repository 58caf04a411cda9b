/*
 * Shows an expander only when the wrap panel's items don't fit on one row, and sizes the control
 * to half the main window's height while expanded, or to 40 otherwise.
 */
using System.Windows;
using System.Windows.Controls;

namespace Aurora
{
   /// <summary>
   /// Interaction logic for ContentBarItemsHolder.xaml
   /// </summary>
   public partial class ContentBarItemsHolder : UserControl
   {
      public ContentBarItemsHolder()
      {
         InitializeComponent();
      }

      private void WrapPanel_SizeChanged(object sender, SizeChangedEventArgs e)
      {
         if (IsWrapPanelWrapped(wrapPanel))
         {
            expander.Visibility = Visibility.Visible;
         }
         else
         {
            expander.Visibility = Visibility.Collapsed;
         }
      }

      /// <summary>
      /// Sums each child's desired width and compares the total with the panel's actual width; for
      /// example, children of 120, 150 and 100 give 370, which exceeds a 300-wide panel, so it
      /// counts as wrapped.
      /// </summary>
      private bool IsWrapPanelWrapped(WrapPanel wrapPanel)
      {
         double totalWidth = 0;
         foreach (UIElement child in wrapPanel.Children)
         {
            totalWidth += child.DesiredSize.Width;
         }

         return totalWidth > wrapPanel.ActualWidth;
      }

      private void expander_Expanded(object sender, RoutedEventArgs e)
      {
         SetMaxHeight();
      }

      private void SetMaxHeight()
      {
         if (expander.IsExpanded)
         {
            MaxHeight = Application.Current.MainWindow.ActualHeight / 2;
         }
         else
         {
            MaxHeight = 40;
         }
      }

      private void expander_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
      {
         SetMaxHeight();
      }
   }
}
