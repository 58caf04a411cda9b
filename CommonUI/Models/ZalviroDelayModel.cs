/*
 * Presents the delay settings held inside a set of channels as bound properties for the UI and
 * sends edits to the device. DataModelObjectsChanged fills Delays with each channel's
 * ZalviroDelay, and the collection handler hooks each delay. Any Enable or DelayTime change then
 * re-raises the matching bound value and its Indeterminate flag. Getters read the selected
 * channel's delay, while Indeterminate flags compare all delays, and every write goes through
 * SetValue.
 */
using static CommonUI.Models.ChannelBaseModel;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DmsProtocol_V1;

namespace CommonUI.Models
{
	/// <summary>
	/// Model of ZalviroDelay object.
	/// </summary>
	public  class ZalviroDelayModel : ExtendedChannelModel
	{
		#region Properties
		/// <summary>
		/// Holds the CZalviroDelay inside each channel, so handlers here see delay property names
		/// such as DelayTime.
		/// </summary>
		public ObservableCollection<CZalviroDelay> Delays { get; private set; } = new ObservableCollection<CZalviroDelay>();

		#endregion Properties

		#region Initialization

		/// <summary>
		/// Initializes a new instance of the ZalviroDelayModel class.
		/// </summary>
		public ZalviroDelayModel() :base()
		{
			Delays.CollectionChanged += Delays_CollectionChanged;
		}
		#endregion Initialization

		#region IDisposable
		protected override void Dispose(bool disposing)
		{
			// The collection handler goes first, then each delay is unhooked by hand, so no delay
			// still points at this model after the Clear below.
			Delays.CollectionChanged -= Delays_CollectionChanged;

			foreach (var delay in Delays)
			{
				delay.PropertyChanged -= Delay_PropertyChanged;
			}

			Delays.Clear();

			base.Dispose(disposing);
		}
		#endregion IDisposable

		#region Private Methods

		private void Delays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (CZalviroDelay delay in e.NewItems)
				{
					delay.PropertyChanged += Delay_PropertyChanged;
				}
			}

			if (e.OldItems != null)
			{
				foreach (CZalviroDelay delay in e.OldItems)
				{
					delay.PropertyChanged -= Delay_PropertyChanged;
				}
			}
		}

		/// <summary>
		/// Maps the delay's DelayTime to the bound name DelayTiming; other property names are
		/// ignored.
		/// </summary>
		private void Delay_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(CZalviroDelay.Enable):
					RaisePropertyChanged(nameof(Enable));
					RaisePropertyChanged(nameof(EnableIndeterminate));
					break;
				case nameof(CZalviroDelay.DelayTime):
					RaisePropertyChanged(nameof (DelayTiming));
					RaisePropertyChanged(nameof (DelayTimingIndeterminate));
					break;
			}
		}

		#endregion Private Methods

		/// <summary>
		/// Handlers are detached by hand because Clear raises Reset with no OldItems. Every channel
		/// must be a CZalviroProcBlock, and Delays holds each block's ZalviroDelay, not the block
		/// itself.
		/// </summary>
		protected override void DataModelObjectsChanged(IChannel selectedChannel)
		{
			foreach (CZalviroDelay delay in Delays)
			{
				delay.PropertyChanged -= Delay_PropertyChanged;
			}
			Delays.Clear();

			foreach (var channel in Channels)
			{
				CZalviroProcBlock item = (CZalviroProcBlock)channel;
				Delays.Add(item.ZalviroDelay);
			}
		}

		#region Bound Properties

		public byte Enable
		{
			get { return ((CZalviroProcBlock) SelectedChannel).ZalviroDelay.Enable; }
			set { SetValue(CZalviroDelay.EnablePropertyID, value); }
		}

		/// <summary>
		/// Indicates whether value shown for this item is indeterminate or not.
		/// This should be used when check boxes are not available for all items selected.
		/// </summary>
		public bool EnableIndeterminate
		{
			get
			{
				// Values 1, 0 return true at the second delay, while an empty or single-delay
				// Delays returns false.
				bool first = true;
				Byte currentValue = 0;

				foreach (CZalviroDelay item in Delays)
				{
					if (first)
					{
						currentValue = item.Enable;
						first = false;
					}
					else
					{
						if (currentValue != item.Enable)
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		public decimal DelayTiming
		{
			get { return ((CZalviroProcBlock) SelectedChannel).ZalviroDelay.DelayTime; }
			// Maps to CZalviroDelay.DelayTime. The setter may write to every delay, depending on
			// SetValue.
			set { SetValue(CZalviroDelay.DelayTimePropertyID, value); }
		}

		public bool DelayTimingIndeterminate
		{
			get
			{
				bool first = true;
				// Decimal equality ignores trailing zeros, so delays of 10.0 and 10 count as
				// matching.
				decimal currentValue = 0;

				foreach (CZalviroDelay item in Delays)
				{
					if (first)
					{
						currentValue = item.DelayTime;
						first = false;
					}
					else
					{
						if (currentValue != item.DelayTime)
						{
							return true;
						}
					}
				}

				return false;
			}
		}
		#endregion Bound Properties

		#region Public Methods
		public void SyncEnable()
		{
			SetValue(CZalviroDelay.EnablePropertyID, Enable, true);
		}
		/// <summary>
		/// isSync true lets Adhoc mode with auto-sync off push the selected delay's DelayTiming to
		/// every delay.
		/// </summary>
		public void SyncDelayTiming()
		{
			SetValue(CZalviroDelay.DelayTimePropertyID, DelayTiming, true);
		}

		#endregion Public Methods

		/// <summary>
		/// One command goes to the selected channel's delay for StandAlone, Group and Template
		/// types, or for a setter call while auto-sync is off. Otherwise Adhoc sends one command
		/// per delay, addressed by that delay's own LocationID and RoomLocationID.
		/// </summary>
		private void SetValue(uint propertyID, object value, bool isSync = false)
		{
			if ((ChannelType == EChannelType.StandAlone)
				|| (ChannelType == EChannelType.Group)
				|| (ChannelType == EChannelType.Template)
				|| (!IsAutoSync && !isSync)
				)
			{
				ICmd cmd
	 = DmsProtocol_V1.CommandHelpers.PropertyToSetValueCommand(GroupName, ((CZalviroProcBlock) SelectedChannel).ZalviroDelay.LocationID,
							 ((CZalviroProcBlock)SelectedChannel).ZalviroDelay.RoomLocationID, propertyID, value);
				CommandConsumer.SendCommand(cmd);
			}
			else if (ChannelType == EChannelType.Adhoc)
			{
				foreach (CZalviroDelay delay in Delays)
				{

					ICmd cmd
						= DmsProtocol_V1.CommandHelpers.PropertyToSetValueCommand(GroupName, delay.LocationID,
							delay.RoomLocationID, propertyID, value);
					CommandConsumer.SendCommand(cmd);
				}
			}
		}
	}
}
