/*
 * Wraps one camera preset for binding. Getters read from CCameraPreset, and setters send a
 * CSetValueCmd addressed by the preset's RoomLocationID. Data model changes are raised again under
 * the same property name, so a sent value shows up once the data model reports it. The owning
 * CameraModel gives access to the active config.
 */
using System;
using System.ComponentModel;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using BusinessModels;
using BusinessModels.Interfaces;
using Common;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class CameraPresetModel : ViewModelBase
    {
        public CameraPresetModel(CCameraPreset dataModel, CameraModel cameraModel)
        {
			CameraModel = cameraModel;
            DataModel = dataModel;
			DataModel.PropertyChanged += DataModel_PropertyChanged;

			CommandConsumer = BusinessManager.Manager;
			KernelManager = BusinessManager.Manager.KrnlManager;
		}

		public CCameraPreset DataModel { get; }

		public CameraModel CameraModel { get; }

		/// <summary>
		/// Setting a value only sends a command. The getter keeps returning the old value until
		/// DataModel raises PropertyChanged.
		/// </summary>
		public bool IsEnabled { get { return DataModel.IsEnabled; } set { SetValue(CCameraPreset.IsEnabledPropertyID, value); } }

		public string Name { get { return DataModel.Name; } set { SetValue(CCameraPreset.NamePropertyID, value); } }
		public String HexString { get { return DataModel.HexString; } set { SetValue(CCameraPreset.HexStringPropertyID, value); } }

		public CLocationID RoomLocationID { get { return DataModel.RoomLocationID; } }
		public CLocationID LocationID { get { return DataModel.LocationID; } }

		public ICommandConsumer CommandConsumer { get; }

		public KernelManager KernelManager { get; }

		private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		private void SetValue(uint propertyID, object value)
		{
			// The preset is addressed by RoomLocationID only. LocationID is a newly constructed
			// CLocationID.
			CSetValueCmd setValueCmd = new CSetValueCmd
			{
				LocationID = new CLocationID(),
				RoomLocationID = this.RoomLocationID,
				PropertyID = propertyID,
				ObjectData = value,
			};

            CommandConsumer.SendCommand(setValueCmd);
        }

		internal CConfig GetAudioConfig()
		{
			// This is the owning camera's current config, so it follows any later SetActiveConfig
			// on that camera.
			return CameraModel.ActiveConfigModel.Config;
		}

		protected override void Dispose(bool disposing)
		{
			DataModel.PropertyChanged -= DataModel_PropertyChanged;
			base.Dispose(disposing);
		}
	}
}
