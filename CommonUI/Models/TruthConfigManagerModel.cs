/*
 * Keeps the truth config models of one camera and sends the commands that change them. The
 * collection is built on first read from the CCamera resolved by the owning CameraModel. After
 * that, it is changed only by the kernel's TruthConfigChangedEvent, and only for events about this
 * camera. SetTruthConfigState and ClearAllTruthConfigs send add or delete commands without
 * touching the collection. Each handled event is passed on through TruthConfigChangedEvent and
 * followed by a TruthConfigCollection property change, and the owning CameraModel raises that
 * change again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Common;
using Common.Helpers;

using ViewModelSupport;

using DmsProtocol_V1;

using BusinessModels;
using BusinessModels.Interfaces;

namespace CommonUI.Models
{
    public class TruthConfigManagerModel : ViewModelBase
    {
        private IList<TruthConfigModel> truthConfigCollection;

        public TruthConfigManagerModel(CameraModel cameraModel)
		{
            KernelManager = BusinessManager.Manager.KrnlManager;
            KernelManager.TruthConfigChangedEvent += KernelManager_TruthConfigChangedEvent;
			CameraModel = cameraModel;
			ConfigModel = cameraModel.ActiveConfigModel;
			CommandConsumer = BusinessManager.Manager;
		}

		public event TruthConfigChangedEventHandler TruthConfigChangedEvent;

		public ConfigModel ConfigModel { get; private set; }
		public CameraModel CameraModel { get; }

		public KernelManager KernelManager { get; }

        public IList<TruthConfigModel> TruthConfigCollection
        {
            get
            {
                if (truthConfigCollection == null)
					truthConfigCollection = CameraModel.Camera.TruthConfig.Select(x => new TruthConfigModel(x, this.CameraModel)).ToList();

                return truthConfigCollection;
            }
        }

        public ICommandConsumer CommandConsumer { get; }

		private void KernelManager_TruthConfigChangedEvent(object sender, TruthConfigChangedEventArgs e)
		{
			// Events for other cameras are ignored entirely. Nothing is forwarded or raised for
			// them.
			if (e.CameraRoomLocationID == CameraModel.Camera.RoomLocationID)
			{
				switch (e.ChangeType)
				{
					case ETruthConfigChangeType.Added:
						{
							TruthConfigModel truthModel = TruthConfigCollection.FirstOrDefault(x => x.RoomLocationID.Equals(e.TruthConfig.RoomLocationID));

							// A config that is already present is not duplicated. Its model is
							// rebound to the incoming data model instead.
							if (truthModel != null)
							{
								truthModel.SetDataModelObject(e.TruthConfig);
							}
							else
							{
								TruthConfigCollection.Add(new TruthConfigModel(e.TruthConfig, this.CameraModel));
							}
						}
						break;
					case ETruthConfigChangeType.Removed:
						{
							TruthConfigModel truthModel = TruthConfigCollection.FirstOrDefault(x => x.RoomLocationID.Equals(e.TruthConfig.RoomLocationID));

							if (truthModel != null)
								TruthConfigCollection.Remove(truthModel);
						}
						break;
					case ETruthConfigChangeType.Updated:
						{
							TruthConfigModel truthModel = TruthConfigCollection.FirstOrDefault(x => x.RoomLocationID.Equals(e.TruthConfig.RoomLocationID));

							if (truthModel != null)
								truthModel.SetDataModelObject(e.TruthConfig);
						}
						break;
				}

				// This runs for every change type of this camera, including values not handled by
				// the switch.
				TruthConfigChangedEvent?.Invoke(this, e);
				RaisePropertyChanged("TruthConfigCollection");
			}
		}

		/// <summary>
		/// Matching is by RoomLocationID. An existing config with state DISABLED is deleted, and
		/// any other state is sent as an add carrying the new state. A model not found in the
		/// collection becomes a new config built from its preset and controller IDs. For example,
		/// an existing config moving from OVERRIDE to DISABLED produces a CDeleteTruthConfigCmd.
		/// </summary>
		internal void SetTruthConfigState(TruthConfigModel model, ETruthConfigState state)
		{
			TruthConfigModel existingTruthConfig = TruthConfigCollection.FirstOrDefault(x => x.RoomLocationID.Equals(model.RoomLocationID));

			if (existingTruthConfig != null)
			{
				if (state == ETruthConfigState.DISABLED)
				{
					CDeleteTruthConfigCmd deleteCmd = new CDeleteTruthConfigCmd
					{
						TruthConfigLocationID = existingTruthConfig.RoomLocationID.CloneLocation(),
						CameraRoomLocationID = CameraModel.Camera.RoomLocationID.CloneLocation()
					};

					CommandConsumer.SendCommand(deleteCmd);
				}
				else
				{
					// The new CTruthConfig is built from the existing data model and differs in
					// TruthConfigState. It is sent as an add for this camera.
					CTruthConfig newTruthConfig = new CTruthConfig(existingTruthConfig.DataModel) { TruthConfigState = (short)state };

					CAddTruthConfigCmd addCmd = new CAddTruthConfigCmd
					{
						CameraRoomLocationID = CameraModel.Camera.RoomLocationID.CloneLocation(),
						TruthConfig = newTruthConfig
					};

					CommandConsumer.SendCommand(addCmd);
				}
			}
			else
			{
				// Only the preset ID, the controller ID and the state are given. Any other fields
				// keep whatever CTruthConfig sets by default.
				CTruthConfig truthConfig = new CTruthConfig
				{
					CameraPresetRoomLocationID = model.CameraPresetRoomLocationID.CloneLocation(),
					TruthConfigState = (short)state,
					ControllerRoomLocationID = model.ControllerRoomLocationID.CloneLocation(),
				};

				CAddTruthConfigCmd addCmd = new CAddTruthConfigCmd
				{
					CameraRoomLocationID = CameraModel.Camera.RoomLocationID.CloneLocation(),
					TruthConfig = truthConfig
				};

				CommandConsumer.SendCommand(addCmd);
			}
		}

		internal void ClearAllTruthConfigs(CLocationID cameraLocationID)
		{
			// The transaction is opened before the deletes and stopped after them, so the whole
			// set of deletes is grouped as one bulk operation.
			var transaction = KernelManager.GetNewTransaction();
			// The kernel is queried with the LocationID passed in, but each command uses this
			// camera's RoomLocationID.
			foreach (var truthConfig in KernelManager.GetTruthConfigsOfCamera(cameraLocationID))
			{
				CDeleteTruthConfigCmd deleteCmd = new CDeleteTruthConfigCmd
				{
					TruthConfigLocationID = truthConfig.RoomLocationID.CloneLocation(),
					CameraRoomLocationID = CameraModel.Camera.RoomLocationID.CloneLocation()
				};
				
				CommandConsumer.SendCommand(deleteCmd);
			}

			ConfigModel.SendBulkOpTransactionStopCommand(transaction);
		}

		internal void SetActiveConfig(ConfigModel config)
		{
			ConfigModel = config;
			// The new list is built from CameraModel.Camera on the next read.
			truthConfigCollection = null;
			RaisePropertyChanged(string.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			KernelManager.TruthConfigChangedEvent -= KernelManager_TruthConfigChangedEvent;
			base.Dispose(disposing);
		}
	}
}
