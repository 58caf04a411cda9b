using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Helpers
{
    public class ComboBoxHelper
    {
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.RegisterAttached(
    "MaxLength", typeof(int), typeof(ComboBoxHelper), new UIPropertyMetadata(OnMaxLenghtChanged));

        public static int GetMaxLength(DependencyObject obj) => (int)obj.GetValue(MaxLengthProperty);
        public static void SetMaxLength(DependencyObject obj, int value) => obj.SetValue(MaxLengthProperty, value);

        // called when the attached property MaxLength is set in the XAML
        private static void OnMaxLenghtChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // the sender should be a ComboBox
            if (obj is not ComboBox combo)
            {
                return;
            }

            // when the ComboBox is completely loaded, the Template property is set too
            combo.Loaded += delegate (object s, RoutedEventArgs  e)
        {
                // you can give set the MaxLength of the TextBox in the editable ComboBox through your attached property
                if (combo.Template.FindName("PART_EditableTextBox", combo) is not TextBox txtBox)
                {
                    return;
                }

                txtBox.SetValue(TextBox.MaxLengthProperty, args.NewValue);
            };
        }
    }
}
