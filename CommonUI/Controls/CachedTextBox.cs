using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using CommonUI.Interfaces;

namespace CommonUI.Controls
{
    /// <summary>
    /// Text box that keeps what is typed to itself until it is committed: Enter or losing focus
    /// writes the text to its Text binding, Escape takes the bound value back.
    /// </summary>
    public class CachedTextBox : TextBox, ISupportLostFocus
    {
        public void PerformLostFocusValidations()
        {
            BindingExpression binding = GetBindingExpression(TextProperty);
            binding?.UpdateSource();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                PerformLostFocusValidations();
            }
            else if (e.Key == Key.Escape)
            {
                GetBindingExpression(TextProperty)?.UpdateTarget();
            }

            base.OnKeyDown(e);
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            PerformLostFocusValidations();
            base.OnLostKeyboardFocus(e);
        }
    }
}
