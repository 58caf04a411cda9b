/*
 * Presents a collection of CBMACTHSpeakerOutput channels to the UI as one model and turns their
 * change events into the model's own property notifications. Handlers are attached in the
 * constructor and when channels are added, and removed in Dispose and when channels leave the
 * collection. Filter, polarity and meter values are read from SelectedChannel, while the
 * Indeterminate properties compare all channels to tell whether they differ. Selecting a channel
 * moves the meter subscriptions and, while active, sends meter enable and disable commands.
 * SyncFilter and SyncPolarity push the selected channel's settings to the other channels.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

using Common;

using DmsProtocol_V1;

namespace CommonUI.Models
{
	public class BMACTHSpeakerOutputModel : ChannelModel
	{
        /// <summary>
        /// Channels already in the collection get the same handlers that Channels_CollectionChanged
        /// attaches to channels added later.
        /// </summary>
        public BMACTHSpeakerOutputModel()
        {
			Channels.CollectionChanged += Channels_CollectionChanged;

			foreach ( CBMACTHSpeakerOutput c in Channels )
			{
				c.PropertyChanged += Channel_PropertyChanged;

				foreach ( var f in c.Filter )
				{
					f.PropertyChanged += Filter_PropertyChanged;
				}
			}
        }

		protected override void Dispose(bool disposing)
		{
			// Meter handlers exist only on the selected channel, so only its meters are detached
			// here.
			if ( SelectedChannel != null )
			{
				( (CBMACTHSpeakerOutput)SelectedChannel ).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
				( (CBMACTHSpeakerOutput)SelectedChannel ).LevelOutMeter.PropertyChanged -= LevelOutMeter_PropertyChanged;
			}

			Deactivate();

			//	unsubscribe from all events before disposing references so we don't have stuff crashing all over the place
			Channels.CollectionChanged -= Channels_CollectionChanged;

			foreach ( CBMACTHSpeakerOutput c in Channels )
			{
				c.PropertyChanged -= Channel_PropertyChanged;

				foreach ( var f in c.Filter )
				{
					f.PropertyChanged -= Filter_PropertyChanged;
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// A Reset event carries neither list, so no subscriptions change for it.
		/// </summary>
		private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if(e.NewItems != null)
			{
				foreach ( CBMACTHSpeakerOutput c in e.NewItems )
				{
					c.PropertyChanged += Channel_PropertyChanged;

					foreach ( var f in c.Filter )
					{
						f.PropertyChanged += Filter_PropertyChanged;
					}
				}
			}

			if(e.OldItems != null)
			{
				foreach ( CBMACTHSpeakerOutput c in e.OldItems )
				{
					c.PropertyChanged -= Channel_PropertyChanged;

					foreach ( var f in c.Filter )
					{
						f.PropertyChanged -= Filter_PropertyChanged;
					}
				}
			}
		}

		private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A polarity change on any channel, not only the selected one, can change whether all
			// channels agree, so both properties are raised.
			if ( e.PropertyName == "Polarity" )
			{
				RaisePropertyChanged("Polarity");
				RaisePropertyChanged("PolarityIndeterminate");
			}
		}

		private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Each of these settings can change both the active-filter flag and whether the
			// channels' filters match.
			switch ( e.PropertyName )
			{
				case "FilterType":
				case "FilterGain":
				case "Frequency":
				case "Bandwidth":
				case "FilterSlope":
				case "FilterSubType":
				case "Enable":
				{
					RaisePropertyChanged("FilterStatus");
					RaisePropertyChanged("FiltersIndeterminate");
					break;
				}
			}
		}

		private void LevelOutMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "Level") {
				RaisePropertyChanged("LevelOutMeterLevel");
			}
		}

		private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "Level") {
				RaisePropertyChanged("PreGainMeterLevel");
			}
		}

		public byte FilterStatus
		{
			get
			{
				//Loop over the filter array and see if we have any active filters.
				foreach ( var f in ( SelectedChannel as IHaveFilters ).Filter )
				{
					// Returns 1 at the first filter with a non-zero type and Enable of 1, and 0
					// when every filter is type 0 or disabled.
					if ( f.FilterType != 0 && f.Enable == 1 )
					{
						return 1;
					}
				}

				return 0;
			}
		}

		public bool FiltersIndeterminate
		{
			get
			{
				// Filter slot i of each channel from index 1 on is compared with slot i of channel
				// 0, and the slot count comes from the selected channel. With a single channel the
				// inner loop never runs, so the result is false.
				for ( var i = 0; i < ( SelectedChannel as IHaveFilters ).Filter.Length; i++ )
				{
					for ( var j = 1; j < Channels.Count; j++ )
					{
						if ( !( (IHaveFilters)Channels[j] ).Filter[i].FilterEquals( ( Channels[0] as CBMACTHSpeakerOutput ).Filter[i] ) )
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		public byte Polarity
		{
			get
			{ 
                return (SelectedChannel as CBMACTHSpeakerOutput).Polarity; 
			}
			set
			{
				SetValue(CBMACTHSpeakerOutput.PolarityPropertyID, value, false);
			}
		}

		public bool PolarityIndeterminate
		{
			get
			{
				// The first channel's polarity is the reference, so polarities 1, 1, 0 return true
				// at the third channel, and an empty collection returns false.
				var first = true;
				byte polarityHolder = 0;

				foreach ( CBMACTHSpeakerOutput c in Channels )
				{
					if ( first )
					{
						polarityHolder = c.Polarity;
						first = false;
					}
					if ( c.Polarity != polarityHolder )
					{
						return true;
					}
				}

				return false;
			}
		}
		public decimal PreGainMeterLevel
		{
			get { return ( (CBMACTHSpeakerOutput)SelectedChannel ).PreGainMeter.Level; }
		}

		public decimal LevelOutMeterLevel
		{
			get { return ( (CBMACTHSpeakerOutput)SelectedChannel ).LevelOutMeter.Level; }
		}

		protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
		{
			if ( oldChannel != null && !oldChannel.Equals(newChannel) )
			{
				( (CBMACTHSpeakerOutput)oldChannel ).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
				( (CBMACTHSpeakerOutput)oldChannel ).LevelOutMeter.PropertyChanged -= LevelOutMeter_PropertyChanged;

				// Meter commands are sent only while meters are available and the model is active,
				// but the subscriptions change either way.
				if ( AreMetersAvailable && IsActive )
				{
					EnableMeters(false, oldChannel);
				}
			}

			if ( newChannel != null )
			{
				( (CBMACTHSpeakerOutput)newChannel ).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
				( (CBMACTHSpeakerOutput)newChannel ).LevelOutMeter.PropertyChanged += LevelOutMeter_PropertyChanged;

				if ( AreMetersAvailable && IsActive )
				{
					EnableMeters(true, newChannel);
				}
			}

			base.SelectedChannelChanged(oldChannel, newChannel);
		}

		protected override void EnableMeters(bool enable, IChannel channel)
		{
			if ( channel == null )
				throw new ArgumentNullException("channel");

			// One CMeterCmd switches the pre-gain and output level meters together, with Enable 1
			// to start them and 0 to stop them.
			var meters = new CMeter[]
			{
				new CMeter( ( (CBMACTHSpeakerOutput)channel ).PreGainMeter ),
				new CMeter( ( (CBMACTHSpeakerOutput)channel ).LevelOutMeter )
			};

			var cmd = new CMeterCmd { Enable = (byte)(enable ? 1 : 0), Meter = meters };
			CommandConsumer.SendCommand(cmd);
		}
		public void SyncFilter()
		{
			for ( var i = 0; i < ( SelectedChannel as CBMACTHSpeakerOutput ).Filter.Length; i++ )
			{
				// Each filter slot of the selected channel is serialized into a wrapper element,
				// and its first child is kept as the settings to apply.
				var e = new XElement("Filter");
				( (IHaveFilters)SelectedChannel ).Filter[i].ToXml( ref e, "", 0xFFFFFFFF );
				e = e.Elements().First();

				foreach ( var c in Channels )
				{
					// A channel whose room location and location both match the selected channel is
					// the source and is skipped.
					if ( !c.RoomLocationID.Equals(SelectedChannel.RoomLocationID) || !c.LocationID.Equals(SelectedChannel.LocationID) )
					{
						// A new filter of the target's runtime type is built from the target's
						// filter and loaded from the XML. It then takes back the target's
						// properties named by GetIdentifiers, so the command addresses the target
						// channel.
						var f = (CFilter)Activator.CreateInstance(
							( (IHaveFilters)c ).Filter[i].GetType(),
							( (IHaveFilters)c ).Filter[i]
						);

						f.SetValues( ( (IHaveFilters)c ).Filter[i] );
						f.FromXml( e, "", true, true );
						( (IHaveFilters)c ).Filter[i].CopyPropertiesTo( f, f.GetIdentifiers() );

						var cmd = new CSetValueObjectCmd
						{
							ObjectData = f,
							LocationID = new CLocationID( f.LocationID ),
							RoomLocationID = new CLocationID( f.RoomLocationID ),
							PropertyID = (uint)f.DataType
						};

						CommandConsumer.SendCommand( cmd );
					}
				}
			}
		}
		public void SyncPolarity()
		{
			// Writes the selected channel's polarity through SetValue, passing true where the
			// Polarity setter passes false.
			SetValue(CBMACTHSpeakerOutput.PolarityPropertyID, this.Polarity, true);
		}
    }
}
