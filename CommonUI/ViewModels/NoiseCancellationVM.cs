/*
 * A dialog view model for noise cancellation that installs a NoiseCancellationModel and re-raises
 * each of its PropertyChanged notifications under the same name. It passes the enable state, the
 * level and their indeterminate flags through to the model, exposes slider bounds taken from
 * CNoiseCancellation, and offers two commands that call the model's sync methods.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
	public class NoiseCancellationVM : ExtendedChannelVM
	{
		private RelayCommand _SyncEnableCommand;

		private RelayCommand _SyncNoiseCancellationLevelCommand;

		public byte Enable
		{
			get
			{
				return ((NoiseCancellationModel)base.Model)!.Enable;
			}
			set
			{
				((NoiseCancellationModel)base.Model)!.Enable = value;
			}
		}

		public bool EnableIndeterminate => ((NoiseCancellationModel)base.Model)!.EnableIndeterminate;

		public byte NoiseCancellationLevel
		{
			get
			{
				return ((NoiseCancellationModel)base.Model)!.NoiseCancellationLevel;
			}
			set
			{
				((NoiseCancellationModel)base.Model)!.NoiseCancellationLevel = value;
			}
		}

		public bool NoiseCancellationLevelIndeterminate => ((NoiseCancellationModel)base.Model)!.NoiseCancellationLevelIndeterminate;

		/// <summary>
		/// Static slider settings: minimum, maximum and step come from CNoiseCancellation on each
		/// read, while the tick spacing is a fixed 1.0.
		/// </summary>
		public static int NoiseCancellationLevelMin => CNoiseCancellation.NoiseCancellationLevelMin;

		public static int NoiseCancellationLevelMax => CNoiseCancellation.NoiseCancellationLevelMax;

		public static int NoiseCancellationLevelIncrement => CNoiseCancellation.NoiseCancellationLevelIncrement;

		public static double NoiseCancellationLevelTickFrequency => 1.0;

		public NoiseCancellationVM()
		{
			base.Model = new NoiseCancellationModel();
			// Subscribed after the model is installed; Dispose removes this handler before base
			// disposal.
			base.Model!.PropertyChanged += Model_PropertyChanged;
		}

		protected override void Dispose(bool disposing)
		{
			base.Model!.PropertyChanged -= Model_PropertyChanged;
			base.Dispose(disposing);
		}

		private void Model_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every exposed property shares its model property's name, so a plain forward covers
			// them all.
			RaisePropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Created on first read and reused; can always execute.
		/// </summary>
		public System.Windows.Input.ICommand SyncEnableCommand
		{
			get
			{
				if (_SyncEnableCommand == null)
				{
					_SyncEnableCommand = new RelayCommand(delegate
					{
						((NoiseCancellationModel)base.Model)!.SyncEnable();
					}, (object param) => true);
				}
				return _SyncEnableCommand;
			}
		}

		public System.Windows.Input.ICommand SyncNoiseCancellationLevelCommand
		{
			get
			{
				if (_SyncNoiseCancellationLevelCommand == null)
				{
					_SyncNoiseCancellationLevelCommand = new RelayCommand(delegate
					{
						((NoiseCancellationModel)base.Model)!.SyncNoiseCancellationLevel();
					}, (object param) => true);
				}
				return _SyncNoiseCancellationLevelCommand;
			}
		}
	}
}
