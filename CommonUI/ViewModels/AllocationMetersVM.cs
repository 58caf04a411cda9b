using CommonUI.Models;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of the allocation meters section of the flow view: the view binds to Model.
    /// </summary>
    public class AllocationMetersVM : ViewModelBase
    {
        public AllocationMetersVM(AllocationMetersModel model)
        {
            Model = model;
        }

        public AllocationMetersModel Model { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Model != null)
            {
                Model.Dispose();
                Model = null;
            }

            base.Dispose(disposing);
        }
    }
}
