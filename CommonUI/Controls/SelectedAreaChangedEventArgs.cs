/*
 * Routed event data that carries a selected rectangle; handlers may replace it, but only this
 * assembly can construct it.
 */
namespace CommonUI.Controls
{
    using System.Windows;


    public class SelectedAreaChangedEventArgs : RoutedEventArgs
    {
        private Rect selectedArea;

        public Rect SelectedArea { 
            get
            {
                return selectedArea;
            }
            set
            {
                selectedArea = value;
            }
        }

        internal SelectedAreaChangedEventArgs(Rect selectedArea) 
        {
            this.selectedArea = selectedArea;
        }
    }
}
