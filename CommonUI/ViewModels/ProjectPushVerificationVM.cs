using System.Collections.Generic;
using System.Linq;
using CommonUI.Models;
using static CommonUI.Enumerations;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Wraps the push check of a ProjectPushModel and exposes its results as message view models.
    /// </summary>
    public class ProjectPushVerificationVM
    {
        public ProjectPushVerificationVM(ProjectPushModel model)
        {
            Model = model;
        }

        #region Properties

        #region Public Props

        public ProjectPushModel Model { get; }

        /// <summary>
        /// List of verification results, after calling ProcessKernel.
        /// </summary>
        public IEnumerable<ProjectPushResultsVM> Results { get; private set; }

        /// <summary>
        /// Return true if a device not on the list needs to be pushed.
        /// </summary>
        public bool IsPushResetRequired => Model.IsPushResetRequired;

        /// <summary>
        /// Returns true if there are any validation errors in the validation results. Result is calculated during ProcessKernel.
        /// </summary>
        public bool IsVerificationErrorsFound => Model.IsVerificationErrorsFound;

        #endregion

        #endregion

        #region Internal Methods

        /// <summary>
        /// Processes the kernel of the Project push, and builds the result view models.
        /// </summary>
        internal void ProcessKernel(bool checkForAudit = false)
        {
            Model.ProcessKernel(checkForAudit);
            // Select is deferred. Each enumeration of Results therefore builds new
            // ProjectPushResultsVM instances from whatever Model.Results holds at that moment.
            Results = Model.Results.Select(x => new ProjectPushResultsVM(x));
        }

        internal bool NeedSfbCredentials()
        {
            return Model.NeedSfbCredentials();
        }

        internal CheckFirmwareVersionsResultVM CheckFirmwareVersions()
        {
            return new CheckFirmwareVersionsResultVM(Model.CheckFirmwareVersions());
        }


        #endregion
    }
}
