/*
 * Holds the stack time and firmware update view models for the admin view; both are created in the
 * constructor and disposed with it, and entering or leaving the view does nothing.
 */
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    public class AdminMainVM : ViewModelSupport.ViewModelBase, IViewProvider
    {
        public AdminMainVM()
        {
            this.StackTimeVM = new StackTimeVM();
            this.FirmwareUpdateVM = new FirmwareUpdateVM();
        }

        protected override void Dispose(bool disposing)
        {
            this.StackTimeVM.Dispose();
            this.FirmwareUpdateVM.Dispose();
            base.Dispose(disposing);
        }

        public StackTimeVM StackTimeVM { get; }

        public FirmwareUpdateVM FirmwareUpdateVM { get; }

        public void ExitView()
        {

        }

        public void EnterView()
        {

        }
    }
}
