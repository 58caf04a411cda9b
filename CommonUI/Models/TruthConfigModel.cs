/*
 * Wraps one CTruthConfig for binding and raises its property changes again. SetDataModelObject
 * swaps the wrapped object, keeping exactly one PropertyChanged subscription to the current data
 * model. GetNextTruthConfigState gives the state that follows the current one in the DISABLED,
 * VISIBLE, OVERRIDE cycle.
 */
using System.ComponentModel;

using Common;

using BusinessModels;
using BusinessModels.Interfaces;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using ViewModelSupport;

namespace CommonUI.Models
{
	public class TruthConfigModel : ViewModelBase
	{
		public TruthConfigModel(CTruthConfig dataModel, CameraModel cameraModel)
		{
			DataModel = dataModel;
			DataModel.PropertyChanged += DataModel_PropertyChanged;

			CameraModel = cameraModel;
			CommandConsumer = BusinessManager.Manager;
		}

		public CTruthConfig DataModel { get; private set; }

		public int TruthConfigState { get { return DataModel.TruthConfigState; } }
		public CLocationID RoomLocationID { get { return DataModel.RoomLocationID; } }
		public CLocationID CameraPresetRoomLocationID { get { return DataModel.CameraPresetRoomLocationID; } }
		public CLocationID ControllerRoomLocationID { get { return DataModel.ControllerRoomLocationID; } }

		public ICommandConsumer CommandConsumer { get; }

		public CameraModel CameraModel { get; }

		private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		internal void SetDataModelObject(CTruthConfig dataModel)
		{
			// Detaching from the old object first means its later changes no longer reach this
			// model.
			if (DataModel != null)
				DataModel.PropertyChanged -= DataModel_PropertyChanged;

			DataModel = dataModel;

			DataModel.PropertyChanged += DataModel_PropertyChanged;

			// An empty name refreshes every binding, since all the getters now read the new
			// object.
			RaisePropertyChanged(string.Empty);
		}

		internal ETruthConfigState GetNextTruthConfigState()
		{
			// For example, a model in VISIBLE yields OVERRIDE, and OVERRIDE yields DISABLED, which
			// the manager turns into a delete. Any unknown value also yields DISABLED.
			switch ((ETruthConfigState)TruthConfigState)
			{
				case ETruthConfigState.DISABLED:
					return ETruthConfigState.VISIBLE;
				case ETruthConfigState.VISIBLE:
					return ETruthConfigState.OVERRIDE;
				case ETruthConfigState.OVERRIDE:
					return ETruthConfigState.DISABLED;
				default:
					return ETruthConfigState.DISABLED;
			}
		}

		protected override void Dispose(bool disposing)
		{
			DataModel.PropertyChanged -= DataModel_PropertyChanged;
			base.Dispose(disposing);
		}
	}
}
