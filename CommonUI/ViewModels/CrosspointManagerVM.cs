/*
 * Builds a CrosspointVM for the key of each crosspoint entry in a CrosspointsManagerModel, once at
 * construction; later changes to the model's crosspoints do not reach Crosspoints.
 */
using System.Linq;
using Common.Collections;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
    public class CrosspointManagerVM
    {
        #region Constructors

        public CrosspointManagerVM(CrosspointsManagerModel crosspointManagerModel)
        {
            this.CrosspointManagerModel = crosspointManagerModel;

            this.InitCrosspoints();
        }

        #endregion Constructors

        #region Properties

        public CrosspointsManagerModel CrosspointManagerModel { get; }

        public ConcurrentHybridList<CrosspointVM>? Crosspoints { get; private set; }

        #endregion Properties

        #region Methods

        private void InitCrosspoints()
        {
            this.Crosspoints = new ConcurrentHybridList<CrosspointVM>();
            // ForAll adds from several threads in parallel, so the list order is not tied to the
            // order of CrossPoints.
            CrosspointManagerModel.CrossPoints.AsParallel().ForAll(x => this.Crosspoints.Add(new CrosspointVM(x.Key)));
        }

        #endregion Methods
    }
}
