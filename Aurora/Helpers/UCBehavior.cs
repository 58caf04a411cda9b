/*
 * Gathers tip banners for a content control once it has loaded. On Loaded, it defers work to the
 * Loaded dispatcher priority, walks the control's logical children, and builds a Banner for each
 * element whose Tag is a PopupInfo marked as belonging to a UserControl. These banners are added
 * to the hosting window's BaseUIProvider.TipsItems, skipping any element already present, and the
 * collection is then replaced with one ordered by Index. Nothing is added if the control has no
 * ancestor Window.
 */
using CommonUI.Helpers;
using Microsoft.Xaml.Behaviors;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aurora.Helpers
{
    public class UCBehavior : Behavior<ContentControl>
    {
        protected override void OnAttached()
        {
            AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            ObservableCollection<Banner> tempBanners = new ObservableCollection<Banner>();
            // Work queued at Loaded priority runs after pending higher-priority dispatcher work,
            // so the logical tree is in place when it is walked.
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action(delegate ()
            {
                foreach (var item in Helper.FindLogicalChildren<FrameworkElement>(AssociatedObject))
                {
                    if (item.Tag != null)
                    {
                        var info = item.Tag as PopupInfo;
                        if (info != null && info.ParrentItem == ParrentItem.UserControl)
                        {
                            var imformation = item.Tag as PopupInfo;
                            Banner banner = new Banner()
                            {
                                Element = item,
                                ParrentItem = info.ParrentItem,
                                Index = imformation.Index,
                                PopupPlacement = imformation.PopupPlacement,
                                Title = imformation.Title,
                                BannerText = imformation.BannerText
                            };
                            tempBanners.Add(banner);
                        }
                    }
                }

                var dataContext = AssociatedObject.DataContext;
                var parrentWindow = Helper.FindAncestor(AssociatedObject, typeof(Window)) as Window;

                if (parrentWindow == null)
                    return;

                // The window's DataContext is expected to be a BaseUIProvider here.
                var baseUIProvider = (parrentWindow.DataContext as BaseUIProvider);

                foreach (var tempItem in tempBanners)
                {
                    // Matching by element reference keeps a control that loads again from adding
                    // its banners twice.
                    if (!baseUIProvider.TipsItems.Any(b => b.Element == tempItem.Element))
                        baseUIProvider.TipsItems.Add(tempItem);
                }
                // Replaces the collection with a sorted copy; for example, indices 3, 1, 2 become
                // 1, 2, 3.
                baseUIProvider.TipsItems = new ObservableCollection<Banner>(baseUIProvider.TipsItems?.OrderBy(c => c.Index));
            }));
        }

        /// <summary>
        /// Removes the Loaded handler added in OnAttached.
        /// </summary>
        protected override void OnDetaching()
        {
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }
    }
}
