/*
 * Attached to a UserControl, this behavior rebuilds the host window's tip banner list once the
 * control loads. On Loaded it finds the ancestor Window and wraps each logical descendant whose
 * Tag is a PopupInfo for the configure window into a Banner. It then merges in the banners already
 * held in the window DataContext's public TipsItems property and writes the list back sorted by
 * Index. OnAttached adds the Loaded handler and OnDetaching removes it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Primitives;
using Microsoft.Xaml.Behaviors;
using Panel = System.Windows.Controls.Panel;

namespace CommonUI.Helpers
{
    public class EasyConfigureUCBehavior : Behavior<System.Windows.Controls.UserControl>
    {
        protected override void OnAttached()
        {
            AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            /*START Banner related handle ********************************************/
            /* Windows handle here */
            Window window = PopupBehavior.FindAncestor(sender as System.Windows.Controls.UserControl, typeof(Window)) as Window;

            /*END Banner related handle*********************************************/
            if (window == null)
                return;
            // Banners found in the window's logical tree are added first. Because OrderBy is
            // stable, they stay ahead of existing TipsItems entries that have the same Index.
            ObservableCollection<Banner> banners = new ObservableCollection<Banner>();
            var panels = Helper.FindLogicalChildren<FrameworkElement>(window);
            foreach (var panel in panels)
            {
                if (panel.Tag == null)
                    continue;
                switch (panel.Tag)
                {
                    case PopupInfo _:
                        var item = panel.Tag as PopupInfo;
                        // Only elements tagged for the configure window become banners. Other
                        // PopupInfo tags and other tag types are ignored.
                        if (item != null && item.ParrentItem == ParrentItem.ConfigureWindow)
                        {
                            var popupItem = panel.Tag as PopupInfo;
                            banners.Add(new Banner
                            {
                                Element = panel,
                                ParrentItem = item.ParrentItem,
                                PopupPlacement = popupItem.PopupPlacement,
                                Title = popupItem.Title,
                                BannerText = popupItem.BannerText,
                                Index = popupItem.Index,
                            });
                        }

                        break;
                }
            }

            //get tip items of Window
            var propertyInfo = window.DataContext.GetType().GetProperty(name: "TipsItems",
                                                                     bindingAttr: BindingFlags.Instance | BindingFlags.Public);
                
            // The DataContext must expose a public instance TipsItems property holding an
            // ObservableCollection<Banner>, because it is read before the writability check below.
            // Existing entries whose Element already has a banner from the tree are skipped, so
            // repeated Loaded events do not duplicate banners.
            foreach (var item in (ObservableCollection<Banner>)propertyInfo.GetValue(window.DataContext))
            {
                if (!banners.Any(b => b.Element == item.Element))
                    banners.Add(item);
            }

            ObservableCollection<Banner> newBanner =
                new ObservableCollection<Banner>(banners?.OrderBy(c => c.Index));

            // When TipsItems has no public setter, the old collection stays in place and the
            // sorted merge is discarded.
            if (null != propertyInfo && propertyInfo.CanWrite)
            {
                //set new order to tip items
                propertyInfo.SetValue(window.DataContext,newBanner); 
            }

            
        }

        /// <summary>
        /// Removing the handler stops the merge from running on later Loaded events once the
        /// behavior is detached.
        /// </summary>
        protected override void OnDetaching()
        {
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }
    }
}
