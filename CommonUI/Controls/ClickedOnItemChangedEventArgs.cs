/*
 * Routed event data that carries an item number, a force flag and a boolean value; handlers can
 * change all three, and only code in this assembly can create it.
 */
namespace CommonUI.Controls
{
    using System.Windows;

	public class ClickedOnItemChangedEventArgs : RoutedEventArgs
    {

        private int selectedItemNumber;

        private bool forceValue;

        private bool value;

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

        public bool ForceValue
        {
            get
            {
                return forceValue;
            }
            set
            {
                forceValue = value;
            }
        }

        public bool Value { 
            get {
                return value;
            }
            set {
                this.value = value;
            }
        }

        internal ClickedOnItemChangedEventArgs(int selectedItemNumber, bool forceValue, bool value)
        {
            this.selectedItemNumber = selectedItemNumber;
            this.forceValue = forceValue;
            this.value = value;
        }
        /// <summary>
        /// Leaves the item number at 0 and both flags at false; the grid argument is not read.
        /// </summary>
        internal ClickedOnItemChangedEventArgs(CustomBeamGrid cbg) 
        {
            
        }


    }
}
