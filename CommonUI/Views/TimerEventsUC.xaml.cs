using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Timed events page (MainTimedEventsVM): the stack's timed events; add, edit and delete the
    /// selected one.
    /// </summary>
    public partial class TimerEventsUC : UserControl
    {
        public TimerEventsUC()
        {
            InitializeComponent();
        }
    }
}
