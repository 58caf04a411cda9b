/*
 * Wraps one camera's data model for binding. Getters read straight from CCameraProps, while
 * setters only send a CSetValueCmd through the business manager. A new value shows up once the
 * data model changes and its PropertyChanged is raised again here. Each camera owns a
 * TruthConfigManagerModel and a CameraPresetManagerModel. SetActiveConfig passes a new config down
 * to both of them, and changes raised by the truth config manager are also raised again by this
 * camera.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using BusinessModels;
using BusinessModels.Interfaces;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using Common;
using Common.Helpers;

using CommonUI.Helpers;

using ViewModelSupport;

namespace CommonUI.Models
{
	public class CameraModel : ViewModelBase
	{
		/// <summary>
		/// The order matters. ActiveConfigModel and Camera must be set before the two manager
		/// models are created, because their constructors read ActiveConfigModel and their
		/// collections are built from Camera.
		/// </summary>
		public CameraModel(CCameraProps dataModel, ConfigModel configModel)
		{
			DataModel = dataModel;
			DataModel.PropertyChanged += DataModel_PropertyChanged;

			ActiveConfigModel = configModel;
			CommandConsumer = BusinessManager.Manager;
			KernelManager = BusinessManager.Manager.KrnlManager;
			// The camera is looked up in the config by the LocationID of the data model passed in,
			// and is looked up only once, here.
			Camera = ActiveConfigModel.GetCamera(dataModel.Camera.LocationID);
			TruthConfigsManagerModel = new TruthConfigManagerModel(this);
			TruthConfigsManagerModel.PropertyChanged += TruthConfigsManagerModel_PropertyChanged;
			CameraPresetManagerModel = new CameraPresetManagerModel(this);
		}
		internal ConfigModel ActiveConfigModel { get; set; }

		/// <summary>
		/// None of these setters change DataModel directly. For example, setting Name sends a
		/// command with NamePropertyID and the new text, and Name still returns the old value until
		/// DataModel reports the change.
		/// </summary>
		public string Name { get { return DataModel.Name; } set { SetValue(CCameraProps.NamePropertyID, value); } }
		public CCameraProps DataModel { get; private set; }
		public bool IsEnabled { get { return DataModel.IsEnabled; } set { SetValue(CCameraProps.IsEnabledPropertyID, value); } }
		public bool IsLornedexCamera { get { return DataModel.IsLornedexCamera; } set { SetValue(CCameraProps.IsLornedexCameraPropertyID, value); } }
		public string IPAddress { get { return DataModel.IPAddress; } set { SetValue(CCameraProps.IPAddressPropertyID, value); } }
		public byte ViscaMode { get { return DataModel.ViscaMode; } set { SetValue(CCameraProps.ViscaModePropertyID, value); } }
		public ushort Delay { get { return DataModel.Delay; } set { SetValue(CCameraProps.DelayPropertyID, value); } }
		public CLocationID GatingGroupStackLocationID { get { return DataModel.GatingGroupStackLocationID; } }

		public CLocationID LocationID { get { return DataModel.LocationID; } } 

		public CCamera Camera { get; }

		public CameraPresetManagerModel CameraPresetManagerModel { get; }
		public TruthConfigManagerModel TruthConfigsManagerModel { get; }

		public IList<TruthConfigModel> TruthConfigCollection { get { return TruthConfigsManagerModel.TruthConfigCollection; } }

		public ICommandConsumer CommandConsumer { get; }

		public KernelManager KernelManager { get; }

		public CLocationID LastRanPresetRoomLocationID { get { return DataModel.Camera.LastRanPresetRoomLocationID; } }
		
		private void TruthConfigsManagerModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The manager raises "TruthConfigCollection" after each truth config change. Raising
			// it again here reaches bindings on this camera's own TruthConfigCollection property,
			// which has the same name.
			RaisePropertyChanged(e.PropertyName);
		}
		private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		private void SetValue(uint propertyID, object value)
		{
			// The command targets this camera by the LocationID of its data model.
			CSetValueCmd setValueCmd = new CSetValueCmd
			{
				LocationID = DataModel.LocationID,
				PropertyID = propertyID,
				ObjectData = value,
			};

            CommandConsumer.SendCommand(setValueCmd);
        }

		internal void SetActiveConfig(ConfigModel config)
		{
			ActiveConfigModel = config;
			TruthConfigsManagerModel.SetActiveConfig(config);
			CameraPresetManagerModel.SetActiveConfig(config);
			// An empty property name tells bindings that every property may have changed.
			RaisePropertyChanged(string.Empty);
		}

		internal void ClearAllTruthConfigs()
		{
			TruthConfigsManagerModel.ClearAllTruthConfigs(this.LocationID);
		}

		/// <summary>
		/// Wraps the dialog-creating function in an ActionBundle of type RecordDialogAction and
		/// returns whatever the history manager's RecordAction returns.
		/// </summary>
		internal bool RecordDialogChange(Func<System.Windows.Window> initDiagLogic, bool isModal = true)
		{
			return BusinessManager.Manager.HistoryManager.RecordAction(new ActionBundle(typeof(RecordDialogAction), initDiagLogic, BusinessManager.Manager.HistoryManager, isModal));
		}

		protected override void Dispose(bool disposing)
		{
            base.Dispose(disposing);
			
			DataModel.PropertyChanged -= DataModel_PropertyChanged;
			TruthConfigsManagerModel.PropertyChanged -= TruthConfigsManagerModel_PropertyChanged;
		}
	}
}
