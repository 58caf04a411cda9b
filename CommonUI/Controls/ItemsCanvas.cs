/*
 * Items control that uses DraggableContentControl items as their own containers and wraps every
 * other item in a new DraggableContentControl.
 */
using System.Windows;
using System.Windows.Controls;


namespace CommonUI.Controls
{
        public class ItemsCanvas : ItemsControl
        {
            static ItemsCanvas()
            {
            }
            protected override bool IsItemItsOwnContainerOverride(object item)
            {
                return item is DraggableContentControl;
            }

            protected override DependencyObject GetContainerForItemOverride()
            {
                return new DraggableContentControl();
            }
        }
    }
