/*
 * Supplies the live control dialog's content as one LiveControlUC view, created on first read and
 * bound to a new LiveControlVM.
 */
namespace CommonUI.ViewModels
{
    using BusinessModels;
    using CommonUI.Models;
    using CommonUI.Views;
    using ViewModelSupport;


    /// <summary>
    /// This class implements ViewModel for the Live Control Dialog 
    /// </summary>
    public class LiveControlDlgVM: ViewModelBase
    {
               
        #region Private members
        
        /// <summary>
        /// Null until the LiveControlUC getter first runs, then reused for every later read.
        /// </summary>
        private LiveControlUC _LiveControlUC;
        #endregion

        #region Properties

        /// <summary>
        /// dialog's content
        /// </summary>
        public LiveControlUC LiveControlUC
        {
            get 
            {
                if (_LiveControlUC == null)
                {
                    _LiveControlUC = new LiveControlUC();
                    // The new view model creates its LiveControlModel and preselects the first
                    // macro and timed event when constructed.
                    _LiveControlUC.DataContext = new LiveControlVM();
                }
                return _LiveControlUC;
            }
        }
        #endregion

         #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public LiveControlDlgVM()
        {
            
        }
        #endregion 
    }
}
