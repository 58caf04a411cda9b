using System;
using System.Windows;
using System.Windows.Input;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using CommonUI.Helpers;
using System.Windows.Controls;
using CommonUI.Interfaces;
using System.Windows.Navigation;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Base class for all ViewModels tied to Pages that will display in the instruments Navigation Frame.
    /// This class provides topbar navigation functionality (Navigation Service for page transitioning, 
    /// hierarchy history for top bar navigation)
    /// </summary>
    public class NavigatableViewModelBase : ViewModelBase, IViewProvider
    {
        #region Instance Variables

        private ICommand popViewCommand;

        #endregion

        #region Constructors
        public NavigatableViewModelBase()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns Title of the current page being displayed in the Frame.
        /// </summary>
        public string Title
        {
            // The title is read from the shared Navigation helper, not stored here.
            // Service_Navigated raises it so the top bar follows page changes.
            get => Navigation.GetTitle();
        }

        public ICommand PopViewCommand
        {
            get
            {
                if (popViewCommand == null)
                {
                    popViewCommand = new RelayCommand(
                        param => PopViewCommandExecute()
                    );
                }
                return popViewCommand;
            }
        }

        #endregion

        #region Command Execution

        private void PopViewCommandExecute()
        {
            Navigation.PopLastView();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Pushes a new View on to the frame stack and changes the page.
        /// </summary>
        /// <param name="page">the Page object that will be the new displayed view.</param>
        /// <param name="title">the title will appear in the topbar.</param>
        protected void PushView(Page page, String title)
        {
            Navigation.PushView(page, title);
        }

        /// <summary>
        /// Stops raising the PropertyChanged event when Navigated to.
        /// </summary>
        public virtual void ExitView()
        {
            // ExitView must pair with EnterView. Each EnterView call adds one more handler, and
            // each ExitView removes one.
            Navigation.Service.Navigated -= Service_Navigated;
        }

        /// <summary>
        /// Raises the PropertyChanged event when Navigated to.
        /// </summary>
        public virtual void EnterView()
        {
            Navigation.Service.Navigated += Service_Navigated;
        }

        private void Service_Navigated(object sender, NavigationEventArgs e)
        {
            RaisePropertyChanged(nameof(Title));
        }

        protected override void Dispose(bool disposing)
        {
            // This unsubscribes again in case ExitView was never called. Removing a handler that
            // is not attached does nothing.
            Navigation.Service.Navigated -= Service_Navigated;
            base.Dispose(disposing);
        }

        #endregion
    }
}
