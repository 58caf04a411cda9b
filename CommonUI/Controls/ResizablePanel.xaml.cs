using CommonUI.Controls;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Controls
{
    public class ResizablePanel:ContentControl
    {
        /// <summary>
        /// The default template is looked up under this type as its key.
        /// </summary>
        static ResizablePanel()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ResizablePanel), new FrameworkPropertyMetadata(typeof(ResizablePanel)));
        }
        public ResizablePanel()
        {
        }
    }
}
