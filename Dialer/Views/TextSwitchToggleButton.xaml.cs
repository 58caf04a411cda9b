using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for TextSwitchToggleButton.xaml
    /// </summary>
    public partial class TextSwitchToggleButton : System.Windows.Controls.Primitives.ToggleButton
    {
        public TextSwitchToggleButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Label shown on one side of the switch; both texts default to "F0" until set.
        /// </summary>
        public string LeftText
        {
            get { return (string)GetValue(LeftTextProperty); }
            set { SetValue(LeftTextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for LeftText.  This enables animation, styling, binding, etc...
        public static DependencyProperty LeftTextProperty =
            DependencyProperty.Register("LeftText", typeof(string), typeof(TextSwitchToggleButton), new FrameworkPropertyMetadata(("F0")));

        /// <summary>
        /// Label for the other side; setting it through the dependency property lets XAML bind or
        /// style it.
        /// </summary>
        public string RightText
        {
            get { return (string)GetValue(RightTextProperty); }
            set { SetValue(RightTextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for RightText.  This enables animation, styling, binding, etc...
        public static DependencyProperty RightTextProperty =
            DependencyProperty.Register("RightText", typeof(string), typeof(TextSwitchToggleButton), new FrameworkPropertyMetadata(("F0")));
    }
}
