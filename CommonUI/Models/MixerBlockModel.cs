/*
 * Wraps a CMixerBlock for the UI, exposing its name, room location and the location IDs on its
 * left and right sides. Each property change of the data model is re-raised under the same name.
 * AllLocations concatenates left then right, so an ID on both sides appears twice. Dispose
 * detaches the forwarding handler that the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BusinessModels;
using BusinessModels.Interfaces;
using C1Logger;
using Common.Collections;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using UndoFramework;
using ViewModelSupport;

namespace CommonUI.Models
{
	public class MixerBlockModel : ViewModelBase
	{
		#region Constructors
		public MixerBlockModel(CMixerBlock dataModel)
		{
			this.DataModel = dataModel;
            this.DataModel.PropertyChanged += DataModel_PropertyChanged;
		}

		#endregion


		#region Properties

		public CMixerBlock DataModel { get; }
		public String Name => this.DataModel.Name;

		public IEnumerable<CLocationID> LeftRoomLocationIDs => this.DataModel.LeftRoomLocationIDs;

		public IEnumerable<CLocationID> RightRoomLocationIDs => this.DataModel.RightRoomLocationIDs;

		public IEnumerable<CLocationID> AllLocations => this.LeftRoomLocationIDs.Concat(this.RightRoomLocationIDs);
		public CLocationID RoomLocationID => this.DataModel.RoomLocationID;
		#endregion


		#region Methods

		private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.RaisePropertyChanged(e.PropertyName);
		}

		protected override void Dispose(bool disposing)
		{
			this.DataModel.PropertyChanged -= DataModel_PropertyChanged;

			base.Dispose(disposing);
		}

		#endregion
	}
}
