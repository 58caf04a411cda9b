using System;
using System.Linq;
using DmsProtocol_V1;

namespace CommonUI.Models
{
	/// <summary>
	/// Represents a model for an input port.
	/// </summary>
	public  class HDMIInputModel : ChannelModel
	{
		#region Initialization


		/// <summary>
		/// Initializes a new instance of the HDMIInputModel class.
		/// </summary>
		public HDMIInputModel()
		{
		}

		#endregion Initialization

		#region IDisposable
		/// <summary>
		/// Cleans up resources.
		/// </summary>
		/// <param name="disposing">
		/// true if disposing, false otherwise.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			Deactivate();
			base.Dispose(disposing);
		}
		#endregion IDisposable

		#region Private Methods

		private void LevelInMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(CMeter.Level))
			{
			}
		}

		/// <summary>
		/// Called when the SelectedChannel property has changed.
		/// </summary>
		/// <param name="oldChannel">
		/// Old channel.
		/// </param>
		/// <param name="newChannel">
		/// New channel.
		/// </param>
		protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
		{
			// Disable metering on old channel.
			if (oldChannel != null && !oldChannel.Equals(newChannel) && AreMetersAvailable && IsActive)
			{
				// Meters are toggled only while the model is active and meters are available.
				// Reselecting the same channel skips the disable but still sends an enable.
				EnableMeters(false, oldChannel);
			}

			// Enable metering on new channel.
			if (newChannel != null && AreMetersAvailable && IsActive)
			{
				EnableMeters(true, newChannel);
			}

			base.SelectedChannelChanged(oldChannel, newChannel);
		}
		#endregion Private Methods

		#region Protected Methods

		/// <summary>
		/// Called to enable/disable metering on the specified channel.
		/// </summary>
		/// <param name="enable">
		/// True to enable, false to disable.
		/// </param>
		/// <param name="channel">
		/// Channel to enable metering on.
		/// </param>
		protected  override void EnableMeters(bool enable, IChannel channel)
		{
			// The channel must be a CHDMIInput, or the cast below throws InvalidCastException.
			if (channel == null) throw new ArgumentNullException("channel");

			CMeter levelInMeter = new CMeter(((CHDMIInput) channel).LevelInMeter);

			// Only the input level meter is switched, as a one-element meter array.
			CMeterCmd cmd
				= new CMeterCmd
				  {
					  Enable = (byte) (enable ? 1 : 0),
					  Meter = new CMeter[1] {levelInMeter}
				  };

			CommandConsumer.SendCommand(cmd);
		}

		#endregion Protected Methods

		#region Properties
		public decimal LevelInMeterLevel
		{
			// Reads the selected channel, which must be a CHDMIInput.
			get { return ((CHDMIInput)SelectedChannel).LevelInMeter.Level; }
		}

		#endregion Properties

		
		/// <summary>
		/// First throws InvalidOperationException when no HDMioPlink device has the parent's
		/// location ID.
		/// </summary>
		internal IPlinkDeviceProps GetParentPLinkDeviceProps()
		{
			CLocationID parentLocationID = this.GetParentLocation();
			return
				KernelMgr.GetPlinkDeviceProps(Constants.EDataType.HDMioPlink).First(
					x => x.LocationID.Equals(parentLocationID));
		}
	}
}
