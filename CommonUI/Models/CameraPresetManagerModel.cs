/*
 * Builds the preset models for one camera. The presets are read from the CCamera that the owning
 * CameraModel resolved, each wrapped in a CameraPresetModel, and the list is built on first read.
 * SetActiveConfig stores the new config and drops the list, so the next read builds it again.
 */
using System.Collections.Generic;
using System.Linq;

using Common;

using ViewModelSupport;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using BusinessModels;
using BusinessModels.Interfaces;

namespace CommonUI.Models
{
    public class CameraPresetManagerModel : ViewModelBase
    {
        private IList<CameraPresetModel> cameraPresetCollection;
		/// <summary>
		/// The parent's ActiveConfigModel must already be set, because it is copied here.
		/// </summary>
		public CameraPresetManagerModel(CameraModel cameraModel)
		{
            KernelManager = BusinessManager.Manager.KrnlManager;
            CameraModel = cameraModel;
			ConfigModel = cameraModel.ActiveConfigModel;
			CommandConsumer = BusinessManager.Manager;
		}

		public ConfigModel ConfigModel { get; private set; }
		public CameraModel CameraModel { get; }

		public KernelManager KernelManager { get; }

        public IList<CameraPresetModel> CameraPresetCollection
        {
            get
            {
                if (cameraPresetCollection == null)
					cameraPresetCollection = CameraModel.Camera.CameraPreset.Select(x => new CameraPresetModel(x, this.CameraModel)).ToList();

                return cameraPresetCollection;
            }
        }
        public ICommandConsumer CommandConsumer { get; }

		internal void SetActiveConfig(ConfigModel config)
		{
			ConfigModel = config;
			// Dropping the cached list here forces the next read to build new wrappers. The old
			// ones are not disposed.
			cameraPresetCollection = null;
			RaisePropertyChanged(string.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
    }
}
