/*
 * Two XAML behaviours that collect on-screen elements whose Tag is a PopupInfo with ParrentItem
 * set to MainWindow, and register them as Banner entries in the window's BaseUIProvider view
 * model, which drives the tip popups. ListviewLoadedAction runs when triggered on a ListView. Once
 * layout has loaded, it scans the first item's visual tree and replaces any banner with the same
 * Index. MainWindowbehaviour waits for the window's Loaded event, scans the logical tree, installs
 * the banners sorted by Index and selects the first one. It also closes the popup when the window
 * is deactivated and reopens it when the window moves, unless advanced mode is on.
 */
using CommonUI.Helpers;
using CommonUI.Models;
using Common;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;
using CommonUI.ViewModels;
using CommonUI.Properties;

namespace Aurora.Helpers
{
    #region Behaviour for the ListView Item certain event
    public class ListviewLoadedAction : TriggerAction<ListView>
    {
        protected override void Invoke(Object parameter)
        {
            if (AssociatedObject == null)
                return;

            // The work is queued at Loaded priority so that item containers and their visual
            // children have been generated before they are searched.
            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action(() =>
            {
                ListView view = AssociatedObject as ListView;

                if (view.Items.Count > 0)
                {
                    // Only the first item's container is searched. If that container does not
                    // exist yet, nothing is registered.
                    var fe = view.ItemContainerGenerator.ContainerFromItem(view.Items[0]) as DependencyObject;

                    if (fe == null)
                        return;

                    // The visual tree is walked because elements created from the item's data
                    // template are reachable there.
                    foreach (FrameworkElement panel in CommonUI.Helpers.Helper.FindVisualChildren<FrameworkElement>(fe))
                    {
                        if (panel.Tag != null)
                        {
                            if (panel.Tag is PopupInfo popupinfo && popupinfo.ParrentItem == ParrentItem.MainWindow)
                            {
                                // The window and its DataContext are looked up again for each
                                // tagged element. The DataContext is expected to be a
                                // BaseUIProvider.
                                var deviceDialog = CommonUI.Helpers.Helper.FindAncestor(panel, typeof(Window)) as Window;
                                var deviceDiscoveryViewModel = deviceDialog.DataContext as BaseUIProvider;

                                PopupInfo badjuju = panel.Tag as PopupInfo;
                                // Matching by Index keeps one banner per index. For example, a
                                // tagged panel with Index 3 replaces whatever banner with Index 3
                                // was registered earlier.
                                var currentUIItem = deviceDiscoveryViewModel.TipsItems.Where(item => item.Index == badjuju.Index).FirstOrDefault();

                                //If the banner exists, remove it, as we want to replace it.
                                if (currentUIItem != null)
                                    deviceDiscoveryViewModel.TipsItems.Remove(currentUIItem);

                                // The replacement is appended at the end of TipsItems, not at the
                                // position its Index would give.
                                deviceDiscoveryViewModel.TipsItems.Add(new Banner { Element = panel, ParrentItem = popupinfo.ParrentItem, Index = badjuju.Index, PopupPlacement = badjuju.PopupPlacement, Title = popupinfo.Title, BannerText = popupinfo.BannerText });
                            }
                        }
                    }
                }
            }));
        }
    }
    #endregion
    #region Behaviour for the OnDestop UI Elements on 'MainWindow'
    public class MainWindowbehaviour : Behavior<MainWindow>
    {
        protected override void OnAttached()
        {
            AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            var popupUIElements = new ObservableCollection<Banner>();
            // These handlers are subscribed here rather than in OnAttached, so they only run after
            // the window has loaded.
            AssociatedObject.Deactivated += AssociatedObjectOnDeactivated;
            AssociatedObject.LocationChanged += AssociatedObject_LocationChanged;

            // Every element in the window's logical tree is checked, and each element tagged for
            // MainWindow becomes a Banner that copies its PopupInfo values.
            foreach (FrameworkElement panel in CommonUI.Helpers.Helper.FindLogicalChildren<FrameworkElement>(AssociatedObject))
            {
                if (panel.Tag != null)
                {
                    if (panel.Tag is PopupInfo popupinfo && popupinfo.ParrentItem == ParrentItem.MainWindow)
                    {
                        PopupInfo popinfo = panel.Tag as PopupInfo;
                        popupUIElements.Add(new Banner { Element = panel, ParrentItem = popupinfo.ParrentItem, PopupPlacement = popinfo.PopupPlacement, Title = popinfo.Title, BannerText = popinfo.BannerText, Index = popinfo.Index});
                    }
                }
            }
            // Sorting by Index makes banners appear in order 1, 2, 3 regardless of where their
            // elements sit in the tree. OrderBy is stable, so banners with equal indexes keep
            // their tree order.
            ObservableCollection<Banner> sortedList = new ObservableCollection<Banner>(popupUIElements.OrderBy(c => c.Index));
            var mainViewModel = AssociatedObject.DataContext as BaseUIProvider;
            mainViewModel.TipsItems = new ObservableCollection<Banner>();
            //Pass Sorted list of FrameworkElement
            mainViewModel.TipsItems = sortedList;

            if (popupUIElements.Count > 0)
            {
                // The lowest-Index banner becomes the selected tip. With no tagged elements,
                // SelectedUIItem is left unchanged.
                mainViewModel.SelectedUIItem =sortedList.First();                  
            }
        }
        private void AssociatedObject_LocationChanged(object sender, EventArgs e)
        {
            var deviceDiscoveryViewModel = AssociatedObject.DataContext as BaseUIProvider;
            if (!deviceDiscoveryViewModel.IsAdvancedMode)
            {
                // Setting IsOpen to false and then true closes and reopens the popup, so it is
                // placed again against the window's new position.
                deviceDiscoveryViewModel.IsOpen = false;
                deviceDiscoveryViewModel.IsOpen = true;
            }
        }
        private void AssociatedObjectOnDeactivated(object sender, EventArgs e)
        {
            var deviceDiscoveryViewModel = AssociatedObject.DataContext as BaseUIProvider;
            if (!deviceDiscoveryViewModel.IsAdvancedMode)
            {
                // The popup closes when the window loses activation, except in advanced mode,
                // where it stays as it is.
                deviceDiscoveryViewModel.IsOpen = false;
            }
        }
        protected override void OnDetaching()
        {
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
            AssociatedObject.LocationChanged -= AssociatedObject_LocationChanged;
        }
    }
    #endregion
}
