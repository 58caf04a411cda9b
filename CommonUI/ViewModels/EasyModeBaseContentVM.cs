/*
 * Base for the easy-mode pages: each page must provide EnterView and ExitView, which EasyModeVM
 * calls when switching pages.
 */
using CommonUI.Interfaces;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public abstract class EasyModeBaseContentVM : ViewModelBase, IViewProvider
    {
        protected EasyModeBaseContentVM()
            : base()
        {
        }

        public abstract void EnterView();
        public abstract void ExitView();
    }
}
