/*
 * Presents the HD echo canceller settings of a set of channels to the UI as single bound
 * properties and sends edits to the device as set-value commands. DataModelObjectsChanged refills
 * EchoCancellers from Channels. The collection handler hooks each item, so a setting change on any
 * channel re-raises both the value and its Indeterminate flag. Value and meter getters read only
 * SelectedChannel, while the Indeterminate flags compare all items. On selection change, meter
 * notifications and device metering move from the old channel to the new one, and every write goes
 * through SetValue.
 */
using static CommonUI.Models.ChannelBaseModel;
using Common;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Collections.ObjectModel;
using BusinessModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
	

	public  class HDEchoCancellerModel : ExtendedChannelModel
	{

		#region Properties
		/// <summary>
		/// Mirrors Channels cast to IHaveHDEchoCanceller; items are watched for property changes
		/// only while they are in this collection.
		/// </summary>
		public ObservableCollection<IHaveHDEchoCanceller> EchoCancellers { get; private set; } = new ObservableCollection<IHaveHDEchoCanceller>();

		#endregion Properties

		#region Initialization
		public HDEchoCancellerModel():base()
		{
			EchoCancellers.CollectionChanged += EchoCancellers_CollectionChanged;

		}

		#endregion Initialization

		#region IDisposable
		protected override void Dispose(bool disposing)
		{
			// Unregister from model children notifications.
			if (SelectedChannel != null)
			{
				((IHaveHDEchoCanceller) SelectedChannel).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
				((IHaveHDEchoCanceller)SelectedChannel).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;

				// Turns device metering off under the same condition that SelectedChannelChanged
				// used to turn it on.
				if (AreMetersAvailable)
				{
					EnableMeters(false, SelectedChannel);
				}
			}

			EchoCancellers.CollectionChanged -= EchoCancellers_CollectionChanged;

			foreach(IHaveHDEchoCanceller canceller in EchoCancellers)
			{
				((IChannel) canceller).PropertyChanged -= EchoCanceller_PropertyChanged;
			}
	
			base.Dispose(disposing);
		}
		#endregion IDisposable

		#region Private Methods

		/// <summary>
		/// Keeps subscriptions in step with the collection by hooking added items and unhooking
		/// removed ones. A Reset from Clear carries no OldItems, so DataModelObjectsChanged unhooks
		/// items itself before clearing.
		/// </summary>
		private void EchoCancellers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (IHaveHDEchoCanceller item in e.NewItems)
				{
					((IChannel)item).PropertyChanged += EchoCanceller_PropertyChanged;
				}
			}

			if (e.OldItems != null)
			{
				foreach (IHaveHDEchoCanceller item in e.OldItems)
				{
					((IChannel)item).PropertyChanged -= EchoCanceller_PropertyChanged;
				}
			}
		}

		/// <summary>
		/// A change on any channel can alter whether the channels still agree, so both the bound
		/// value and its Indeterminate flag are raised; other property names are ignored.
		/// </summary>
		private void EchoCanceller_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(IHaveHDEchoCanceller.HDEchoCancelEnable):
					{
						RaisePropertyChanged(nameof(HDEchoCancelEnable));
						RaisePropertyChanged(nameof(HDEchoCancelEnableIndeterminate));
						return;
					}
				case nameof(IHaveHDEchoCanceller.NonLinearProcessing):
					{
						RaisePropertyChanged(nameof(NonLinearProcessing));
						RaisePropertyChanged(nameof(NonLinearProcessingIndeterminate));
						return;
					}
				case nameof(IHaveHDEchoCanceller.RefGain):
					{
						RaisePropertyChanged(nameof(RefGain));
						RaisePropertyChanged(nameof(RefGainIndeterminate));
						return;
					}
			}
		}

		private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(CMeter.Level):
					RaisePropertyChanged(nameof(ERLEMeterLevel));
					RaisePropertyChanged(nameof(ERLERLEMeterLevel));
					break;
			}
		}

		/// <summary>
		/// A new ERL level also changes the summed ERLERLEMeterLevel, so both are raised.
		/// </summary>
		private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(CMeter.Level):
					RaisePropertyChanged(nameof(ERLMeterLevel));
					RaisePropertyChanged(nameof(ERLERLEMeterLevel));
					break;
			}	
		}

		#endregion Private Methods

		/// <summary>
		/// Unhooks every current item before Clear, then adds each channel from Channels. The cast
		/// throws InvalidCastException for a channel that does not implement IHaveHDEchoCanceller,
		/// and the selectedChannel argument is not used.
		/// </summary>
		protected override void DataModelObjectsChanged(IChannel selectedChannel)
		{
			foreach (var echoCanceller in EchoCancellers)
			{
				((IChannel) echoCanceller).PropertyChanged -= EchoCanceller_PropertyChanged;
			}
			EchoCancellers.Clear();

			foreach (var channel in Channels)
			{
				IHaveHDEchoCanceller item = (IHaveHDEchoCanceller)channel;
				EchoCancellers.Add(item);
			}
		}

		protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
		{
			if (oldChannel != null && !oldChannel.Equals(newChannel))
			{
				// Unregister to model children notifications.
				((IHaveHDEchoCanceller) oldChannel).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
				((IHaveHDEchoCanceller) oldChannel).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;

				// Disable metering on old channel.
				if (AreMetersAvailable)
				{
					EnableMeters(false, oldChannel);
				}
			}

			if (newChannel != null)
			{
				// Register to model children notifications.
				((IHaveHDEchoCanceller) newChannel).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
				((IHaveHDEchoCanceller) newChannel).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;

				// Enable metering on new channel.
				if (AreMetersAvailable)
				{
					EnableMeters(true, newChannel);
				}
			}

			base.SelectedChannelChanged(oldChannel, newChannel);
		}

		/// <summary>
		/// Sends one CMeterCmd covering both of the channel's meters, ERL first and ERLE second,
		/// with Enable 1 to start or 0 to stop. A null channel throws ArgumentNullException before
		/// anything is sent.
		/// </summary>
		protected void EnableMeters(bool enable, IChannel channel)
		{
			if (channel == null) throw new System.ArgumentNullException("channel");

			CMeter erlMeterClone    = new CMeter(((IHaveHDEchoCanceller)channel).ERLMeter);
			CMeter erleMeterClone   = new CMeter(((IHaveHDEchoCanceller)channel).ERLEMeter);

			CMeterCmd cmd = new CMeterCmd
			{
				Enable = (byte)(enable ? 1 : 0),
				Meter = new CMeter[2] {erlMeterClone, erleMeterClone}
			};

			CommandConsumer.SendCommand(cmd);
		}

		#region Bound Properties

		/// <summary>
		/// Reads only the selected channel, which must be set. The setter does not store the value
		/// locally, so the getter changes only once the channel's own value changes.
		/// </summary>
		public byte HDEchoCancelEnable
		{
			get { return ((IHaveHDEchoCanceller) SelectedChannel).HDEchoCancelEnable; }
			set { SetValue(458u, value); }
		}
		public bool HDEchoCancelEnableIndeterminate
		{
			get
			{
				// Compares every item with the first. Values 1, 1, 0 return true at the third
				// item, while an empty or single-item collection returns false.
				bool first = true;
				byte currentValue = 0;

				foreach (IHaveHDEchoCanceller echoCanceller in EchoCancellers)
				{
					if (first)
					{
						currentValue = echoCanceller.HDEchoCancelEnable;
						first = false;
					}
					else
					{
						if (currentValue != echoCanceller.HDEchoCancelEnable)
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		public byte NonLinearProcessing
		{
			get { return ((IHaveHDEchoCanceller)SelectedChannel).NonLinearProcessing; }
			set { SetValue(17u, value); }
		}
		public bool NonLinearProcessingIndeterminate
		{
			get
			{
				bool first = true;
				byte currentValue = 0;

				foreach (IHaveHDEchoCanceller echoCanceller in EchoCancellers)
				{
					if (first)
					{
						currentValue = echoCanceller.NonLinearProcessing;
						first = false;
					}
					else
					{
						if (currentValue != echoCanceller.NonLinearProcessing)
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		public short RefGain
		{
			get { return ((IHaveHDEchoCanceller)SelectedChannel).RefGain; }
			set { SetValue(324u, value); }
		}
		public bool RefGainIndeterminate
		{
			get
			{
				bool first = true;
				short currentValue = 0;

				foreach (IHaveHDEchoCanceller echoCanceller in EchoCancellers)
				{
					if (first)
					{
						currentValue = echoCanceller.RefGain;
						first = false;
					}
					else
					{
						if (currentValue != echoCanceller.RefGain)
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		public decimal ERLEMeterLevel
		{
			get
			{
				return ((IHaveHDEchoCanceller)SelectedChannel).ERLEMeter.Level;
			}
		}

		public decimal ERLMeterLevel
		{
			get
			{
				return ((IHaveHDEchoCanceller)SelectedChannel).ERLMeter.Level;
			}
		}

		/// <summary>
		/// Sum of the two levels; for example, an ERL of 6 and an ERLE of 20 give 26.
		/// </summary>
		public decimal ERLERLEMeterLevel
		{
			get
			{
				return ERLMeterLevel + ERLEMeterLevel;
			}
		}

		/// <summary>
		/// False only for the one device type compared here. The value is read on each get and
		/// raises no change notification.
		/// </summary>
		public bool IsRefGainAvailable
		{
			get{return BusinessManager.Manager.KrnlManager.CurrentDeviceType != EDeviceTypes.Tesira;}
		}
		#endregion Bound Properties

		/// <summary>
		/// Passing isSync true means that, in Adhoc mode with auto-sync off, the selected channel's
		/// value goes to every canceller rather than only the selected one.
		/// </summary>
		public void SyncHDEchoCancelEnable()
		{
			SetValue(458u, HDEchoCancelEnable, true);
		}
		public void SyncNonLinearProcessing()
		{
			SetValue(17u, NonLinearProcessing, true);
		}
		public void SyncRefGain()
		{
			SetValue(324u, RefGain, true);
		}
		    

		/// <summary>
		/// StandAlone, Group and Template types, or a plain setter call while auto-sync is off,
		/// send one command to SelectedChannel's location. Otherwise an Adhoc type sends one
		/// command per canceller, so three cancellers with auto-sync on give three commands. Any
		/// other type in that case sends nothing.
		/// </summary>
		private void SetValue(uint propertyID, object value, bool isSync = false)
		{
			if ((ChannelType == EChannelType.StandAlone)
			    || ChannelType == EChannelType.Group
			    || ChannelType == EChannelType.Template
			    || (!IsAutoSync && !isSync)
			   )
			{
				ICmd cmd
					= DmsProtocol_V1.CommandHelpers.PropertyToSetValueCommand(GroupName, ((IHaveHDEchoCanceller)SelectedChannel).LocationID,
							 ((IHaveHDEchoCanceller)SelectedChannel).RoomLocationID, propertyID, value);
				CommandConsumer.SendCommand(cmd);
			}
			else if (ChannelType == EChannelType.Adhoc)
			{
				foreach(IHaveHDEchoCanceller canceller in EchoCancellers)
				{
					ICmd cmd
					=  DmsProtocol_V1.CommandHelpers.PropertyToSetValueCommand(GroupName, canceller.LocationID,
							 canceller.RoomLocationID, propertyID, value);
					CommandConsumer.SendCommand(cmd);
				}
			}
		}
	}
}
