/*
 * Shows a channel's delay settings to the view by casting the inherited Model to DelayModel. It
 * exposes enable and timing values, their indeterminate flags, fixed spinner limits, and two sync
 * commands that call into the model. Every model PropertyChanged is re-raised under the same name.
 * Dispose unhooks the handler and disposes the model.
 */
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
	public class DelayVM : ExtendedChannelVM
	{
		// CTOR
		public DelayVM()
		{
			Model = new DelayModel();
			Model.PropertyChanged += Model_PropertyChanged;
		}

		protected override void Dispose(bool disposing)
		{
			Model.PropertyChanged -= Model_PropertyChanged;
			Model.Dispose();

			base.Dispose(disposing);
		}

		#region Methods

		private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		#endregion

		#region Properties - Public

		// READ/WRITE PROPERTIES

		public byte Enable
		{
			set
			{
				((DelayModel)Model).Enable = value;
			}

			get
			{
				return ((DelayModel)Model).Enable;
			}
		}

		public bool EnableIndeterminate
		{
			get
			{
				return ((DelayModel)Model).EnableIndeterminate;
			}
		}

		public decimal DelayTiming
		{
			set
			{
				((DelayModel)Model).DelayTiming = value;
			}

			get
			{
				return ((DelayModel)Model).DelayTiming;
			}
		}

		public bool DelayTimingIndeterminate
		{
			get
			{
				return ((DelayModel)Model).DelayTimingIndeterminate;
			}
		}

		/// <summary>
		/// Timing steps by 0.5 from 0 to 10 and is shown with one decimal ("F1"), giving 21
		/// settings: 0.0, 0.5, … 10.0.
		/// </summary>
		public decimal DelayTimingIncrement
		{
			get
			{
				return 0.500M;
			}
		}

		public string DelayTimingFormatString
		{
			get
			{
				return "F1";
			}
		}

		public decimal DelayTimingMin
		{
			get
			{
				return 0.000M;
			}
		}

		public decimal DelayTimingMax
		{
			get
			{
				return 10.000M;
			}
		}

		#endregion

		#region Commands

		private RelayCommand _SyncDelayEnableCommand;
		public ICommand SyncDelayEnableCommand
		{
			get
			{
				// Both sync commands are created on first read, cached, and always executable.
				_SyncDelayEnableCommand ??= new RelayCommand(param => ((DelayModel)Model).SyncEnable(),
											param => true
											);

				return _SyncDelayEnableCommand;
			}
		}

		private RelayCommand _SyncDelayTimingCommand;
		public ICommand SyncDelayTimingCommand
		{
			get
			{
				_SyncDelayTimingCommand ??= new RelayCommand(param => ((DelayModel)Model).SyncDelayTiming(),
											param => true
											);

				return _SyncDelayTimingCommand;
			}
		}

		#endregion
	}
}
