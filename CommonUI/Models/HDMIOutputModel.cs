using System;
using System.Linq;
using DmsProtocol_V1;

namespace CommonUI.Models
{

	/// <summary>
	/// View model for an HDMI output channel. It exposes the output level meter and switches its
	/// metering as the selection changes.
	/// </summary>
	public  class HDMIOutputModel : ChannelModel
	{
		#region Initialization
		/// <summary>
		/// Initializes a new instance of the HDMIOutputModel class.
		/// </summary>
		/// 
		public HDMIOutputModel()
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

		private void LevelOutMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(CMeter.Level))
			{
			}
		}
		#endregion Private Methods

		#region Protected Methods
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

		/// <summary>
		/// Called to enable/disable metering on the specified channel.
		/// </summary>
		/// <param name="enable">
		/// True to enable, false to disable.
		/// </param>
		/// <param name="channel">
		/// Channel to enable metering on.
		/// </param>
		protected override void EnableMeters(bool enable, IChannel channel)
		{
			// The channel must be a CHDMIOutput, or the cast below throws InvalidCastException.
			if (channel == null) throw new ArgumentNullException("channel");

			CMeter levelOutMeter = new CMeter(((CHDMIOutput) channel).LevelOutMeter);

			// Only the output level meter is switched, as a one-element meter array.
			CMeterCmd cmd
				= new CMeterCmd
				  {
					  Enable = (byte) (enable ? 1 : 0),
					  Meter = new CMeter[1] {levelOutMeter}
				  };

			CommandConsumer.SendCommand(cmd);
		}

		#endregion Protected Methods

		#region Properties
		public decimal LevelOutMeterLevel
		{
			get {return ((CHDMIOutput)SelectedChannel).LevelOutMeter.Level; }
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
