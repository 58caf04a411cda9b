/*
 * Phone book list control. Letter buttons scroll the grouped list to the group named by the button
 * text. The search box shows the localized "Search" text as a placeholder while it is empty and
 * unfocused. The mouse wheel scrolls by a tenth of its delta, and losing focus clears the
 * selection.
 */
using Dialer.ViewModels;
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Properties;
using System.Windows;

namespace Dialer.Views;

/// <summary>
/// Interaction logic for PhoneBookUC.xaml
/// </summary>
public partial class PhoneBookUC : UserControl
{
    #region UserControl Main Function
    public PhoneBookUC()
    {
        InitializeComponent();
    }
    #endregion

    #region Event Handler
    private void GroupLetter_Click(object sender, RoutedEventArgs e)
    {
        var button = sender as Button;
        if (button != null)
        {
            // For example, a button showing "M" scrolls to the group named "M"; when no group
            // matches, nothing moves.
            var i = lstviewPhoneBook.Items.Groups.Cast<System.Windows.Data.CollectionViewGroup>().FirstOrDefault(p => (p.Name as string) == (button.Content as string));
            if (i != null)
            {
                lstviewPhoneBook.ScrollIntoView(i);
            }
        }
    }

    private void SearchBox_GotFocus(object sender, RoutedEventArgs e)
    {
        if(SearchBox.Text.Equals(CommonUI.Properties.Resources.Search))
        {
            SearchBox.Text = "";
        }
    }

    private void SearchBox_LostFocus(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrEmpty(SearchBox.Text))
        {
            SearchBox.Text = CommonUI.Properties.Resources.Search;
        }
    }

    private void scrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
    {
        // https://stackoverflow.com/questions/2730248/scroll-wpf-scrollviewer-faster-than-the-standard
        ScrollViewer scrollViewer = (ScrollViewer)sender;
        // A standard wheel notch gives a Delta of 120, so integer division moves the offset by 12.
        // A positive delta lowers the offset, scrolling up; marking it Handled stops the default
        // scroll.
        scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset -
            (e.Delta / 10));
        e.Handled = true;
    }

    private void UserControl_LostFocus(object sender, RoutedEventArgs e)
    {
        // LostFocus bubbles, so this also runs when focus leaves a child such as the search box.
        lstviewPhoneBook.UnselectAll();
    }
    #endregion
}
