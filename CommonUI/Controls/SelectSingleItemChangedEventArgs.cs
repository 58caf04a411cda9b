/*
 * Routed event data that carries one selected item number; handlers can read and replace it, but
 * only this assembly can create it.
 */
namespace CommonUI.Controls
{
    using System.Windows;

	public class SelectSingleItemChangedEventArgs : RoutedEventArgs
    {

        private int selectedItemNumber;

        public int SelectedItemNumber
        {
            get
            {
                return selectedItemNumber;
            }
            set
            {
                selectedItemNumber = value;
            }
        }

        internal SelectSingleItemChangedEventArgs(int selectedItemNumber)
        {
            this.selectedItemNumber = selectedItemNumber;
        }
    }
}
