using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Resource side bar of the flow view (DataContext: ResourceBarVM). Selected resources are
    /// dragged from either list onto the canvas: the mouse events go to the view model's drag
    /// commands, the list itself being the drag command's parameter.
    /// </summary>
    public partial class ResourceBarUC : UserControl
    {
        public ResourceBarUC()
        {
            InitializeComponent();
        }

        private ResourceBarVM ResourceBarVM => DataContext as ResourceBarVM;

        private void List_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) => Helper.RunCommand(ResourceBarVM?.PreviewMouseLeftButtonDownCommand, e);

        private void List_MouseMove(object sender, MouseEventArgs e) => Helper.RunCommand(ResourceBarVM?.DrapDropItemsCommand, sender);

        private void List_GiveFeedback(object sender, GiveFeedbackEventArgs e) => Helper.RunCommand(ResourceBarVM?.GiveFeedbackEvent, e);
    }
}
