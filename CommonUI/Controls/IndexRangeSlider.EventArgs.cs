/*
 * Event argument types for a range slider: one carries the new lower and upper bounds of a
 * selection change, and the other tells which end changed and whether the change came from the
 * mouse. Both derive from RoutedEventArgs, so they can travel through WPF routed events.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Controls
{
    public class IndexRangeSelectionChangedEventArgs : RoutedEventArgs
    {
        private double _newMinimum;
        public double NewMinimum
        {
            get { return _newMinimum; }
            set { _newMinimum = value; }
        }

        private double _newMaximum;
        public double NewMaximum
        {
            get { return _newMaximum; }
            set { _newMaximum = value; }
        }


        internal IndexRangeSelectionChangedEventArgs(double newMinimum, double newMaximum)
        {
            _newMinimum = newMinimum;
            _newMaximum = newMaximum;


        }
        internal IndexRangeSelectionChangedEventArgs(IndexRangeSlider slider)
        {

        }
    }

    public class IndexRangeIsMouseChangeEventArgs : RoutedEventArgs
    {
        public bool NewIsMouseChange
        {
            get;
            set;
        }
        public EMinMax ItemChanged
        {
            get;
            set;
        }
        internal IndexRangeIsMouseChangeEventArgs(EMinMax itemChanged, bool newIsMouseChange)
        {
            ItemChanged = itemChanged;
            NewIsMouseChange = newIsMouseChange;
        }
        /// <summary>
        /// Reads IsMouseChange from the slider when the args are built, so the flag reflects the
        /// slider's state at the moment the event is raised.
        /// </summary>
        internal IndexRangeIsMouseChangeEventArgs(IndexRangeSlider slider, EMinMax itemChanged) : this(itemChanged, slider.IsMouseChange)
        {

        }
    }

}
