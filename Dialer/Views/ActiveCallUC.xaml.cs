#nullable disable
using System.Windows.Controls;
using Dialer.ViewModels;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for ActiveCallUC.xaml
    /// </summary>
    public partial class ActiveCallUC : UserControl
    {
        /// <summary>
        /// Builds the element tree defined in XAML and watches the custom buttons' press and
        /// release, which the view model passes on as the button's name (cusButton1..5).
        /// </summary>
        public ActiveCallUC()
        {
            InitializeComponent();
            System.ComponentModel.DependencyPropertyDescriptor descriptor =
                System.ComponentModel.DependencyPropertyDescriptor.FromProperty(System.Windows.Controls.Primitives.ButtonBase.IsPressedProperty, typeof(Button));
            foreach (Button button in new[] { cusButton1, cusButton2, cusButton3, cusButton4, cusButton5 })
                descriptor.AddValueChanged(button, IsPressedChanged);
        }

        private void IsPressedChanged(object sender, System.EventArgs e)
        {
            Button button = sender as Button;
            (DataContext as ActiveCallVM)?.ButtonAction(button.Name, button.IsPressed ? CommonUI.Enumerations.ButtonState.OnPress : CommonUI.Enumerations.ButtonState.Release);
        }
    }
}
