/*
 * Derives from ViewModelBase without adding or overriding any member, so its change notification
 * and disposal behave exactly as in the base class.
 */
using System.Runtime.CompilerServices;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Views;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Holds no state or commands of its own. Everything it exposes comes from ViewModelBase.
    /// </summary>
    public class CommunicationTestVM : ViewModelBase
    {
        #region ===== Constructors ========================================================================================

        /// <summary>
        /// The constructor takes no arguments and does nothing, so unlike the device settings view
        /// models, an instance needs no SetModelObject call before use.
        /// </summary>
        public CommunicationTestVM()
        {
        }

        #endregion

        #region ===== Public Properties ===================================================================================
        #endregion ===== Public Properties ================================================================================


        #region Public Methods

        #endregion Public Methods

    }
}
