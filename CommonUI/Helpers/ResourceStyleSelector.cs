/*
 * Chooses an item container style for AvailableChannelVM items: "groupStyle" for groups and
 * "channelStyle" otherwise, resolved with FindResource from the container upward. Any other item
 * falls back to the base selector.
 */
using CommonUI.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Helpers
{
    public class ResourceStyleSelector : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is AvailableChannelVM channelItem)
            {
                if (container == null)
                    throw new ArgumentNullException(nameof(container));

                // The container must be a FrameworkElement; any other type makes this cast throw.
                var itemContainer = (FrameworkElement)container;

                if (channelItem.IsGroup)
                {
                    return itemContainer.FindResource("groupStyle") as Style;
                }
                else
                {
                    return itemContainer.FindResource("channelStyle") as Style;
                }

            }

            return base.SelectStyle(item, container);
        }
    }
}
