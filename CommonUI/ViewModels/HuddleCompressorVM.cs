/*
 * Exposes a compressor's parameters to a bound view by forwarding each property to the
 * HuddleCompressorModel created in the constructor. Every property access casts Model back to that
 * type. The model's PropertyChanged events are raised again under the same name so the view
 * refreshes. A CompressorGroup change also raises SelectedCompressorGroupRadioButton, which maps
 * the byte group number to an enum that radio buttons can bind to. Static Min, Max, Increment,
 * TickFrequency and FormatString values give each control its range and display settings. Lazily
 * created commands call the model's per-parameter Sync methods, and the event handler attached in
 * the constructor is detached in Dispose.
 */
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Models;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
	/// <summary>
	/// View model class of HUDDLE compressor.
	/// </summary>
	public class HuddleCompressorVM : ExtendedChannelVM
	{
		#region fields

		/// <summary>
		/// Each field stays null until its command getter is first read, then caches that single
		/// RelayCommand for the life of the view model.
		/// </summary>
		ICommand? _SyncCompressorEnableCommand;
		ICommand? _SyncGainCommand;
		ICommand? _SyncThresholdCommand;
		ICommand? _SyncAttackCommand;
		ICommand? _SyncRatioCommand;
		ICommand? _SyncReleaseCommand;
		ICommand? _SyncCompressorGroupCommand;

		#endregion

		#region construction and destruction

		/// <summary>
		/// Model is assigned before subscribing because the handler must be attached to this new
		/// model; every property below casts Model to HuddleCompressorModel, so assigning a model
		/// of another type would make those casts throw InvalidCastException.
		/// </summary>
		public HuddleCompressorVM()
		{
			Model = new HuddleCompressorModel();

			Model.PropertyChanged += Model_PropertyChanged;
		}

		/// <summary>
		/// Unsubscribing removes the model event's reference to this view model; it runs whether
		/// disposing is true or false, before the base class cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			Model.PropertyChanged -= Model_PropertyChanged;
			base.Dispose(disposing);
		}

		private void Model_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Passing the model's property name straight through works because the view-model
			// properties carry the same names as the model properties they wrap.
			RaisePropertyChanged(e.PropertyName);

			// Do any other cross-parameter calculations.
			if (e.PropertyName == nameof(HuddleCompressorModel.CompressorGroup))
			{
				// SelectedCompressorGroupRadioButton has no model counterpart and is computed from
				// CompressorGroup, so without this extra notification the radio buttons would not
				// follow a group change.
				RaisePropertyChanged(nameof(SelectedCompressorGroupRadioButton));
			}
		}

		#endregion

		#region properties

		public byte Enable
		{
			get
			{
				return ((HuddleCompressorModel)Model).Enable;
			}
			set
			{
				((HuddleCompressorModel)Model).Enable = value;
			}
		}

		public bool EnableIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).EnableIndeterminate;
			}
		}

		public decimal Gain
		{
			get
			{
				return ((HuddleCompressorModel)Model).Gain;
			}
			set
			{
				((HuddleCompressorModel)Model).Gain = value;
			}
		}

		public bool GainIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).GainIndeterminate;
			}
		}

		/// <summary>
		/// Gain runs from 0 to 20 in 0.5 steps and is shown with one decimal, so 2.5 displays as
		/// "2.5"; a tick every 2 gives 11 ticks from 0 to 20.
		/// </summary>
		public static decimal GainMax { get { return 20.000M; } }
		public static decimal GainMin { get { return 0.000M; } }
		public static decimal GainIncrement { get { return 0.5M; } }
		public static string GainFormatString { get { return "F1"; } }
		public static decimal GainTickFrequency { get { return 2M; } }

		public byte CompressorRatio
		{
			get
			{
				return ((HuddleCompressorModel)Model).CompressorRatio;
			}
			set
			{
				((HuddleCompressorModel)Model).CompressorRatio = value;
			}
		}

		public bool CompressorRatioIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).CompressorRatioIndeterminate;
			}
		}

		/// <summary>
		/// Ratio is a whole number from 1 to 20 with a tick at every step, and "F0" shows it
		/// without decimals.
		/// </summary>
		public static byte CompressorRatioMax { get { return 20; } }
		public static byte CompressorRatioMin { get { return 1; } }
		public static byte CompressorRatioIncrement { get { return 1; } }
		public static decimal CompressorRatioTickFrequency { get { return 1M; } }
		public static string CompressorRatioFormatString { get { return "F0"; } }

		public ushort Release
		{
			get
			{
				return ((HuddleCompressorModel)Model).Release;
			}
			set
			{
				((HuddleCompressorModel)Model).Release = value;
			}
		}

		public bool ReleaseIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).ReleaseIndeterminate;
			}
		}

		/// <summary>
		/// Release runs from 100 to 2000 in steps of 1; a tick every 100 gives 20 intervals across
		/// that range.
		/// </summary>
		public static ushort ReleaseMax { get { return 2000; } }
		public static ushort ReleaseMin { get { return 100; } }
		public static ushort ReleaseIncrement { get { return 1; } }
		public static decimal ReleaseTickFrequency { get { return 100M; } }
		public static string ReleaseFormatString { get { return "F0"; } }

		public decimal Threshold
		{
			get
			{
				return ((HuddleCompressorModel)Model).Threshold;
			}
			set
			{
				((HuddleCompressorModel)Model).Threshold = value;
			}
		}

		public bool ThresholdIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).ThresholdIndeterminate;
			}
		}

		/// <summary>
		/// Threshold runs from -50 up to 0, so both limits are zero or negative; a tick every 4
		/// starts at -50 and falls at -46, -42 and so on.
		/// </summary>
		public static decimal ThresholdMax { get { return 0.000M; } }
		public static decimal ThresholdMin { get { return -50.000M; } }
		public decimal ThresholdIncrement { get { return 1.000M; } }
		public static decimal ThresholdTickFrequency { get { return 4M; } }
		public static string ThresholdFormatString { get { return "F0"; } }

		public decimal DelayTime
		{
			get
			{
				return 0.000M;
			}
			set
			{
				;
			}
		}

		public bool DelayTimeIndeterminate
		{
			get
			{
				return false;
			}
		}

		public decimal DelayTimeMax { get { return 20.000M; } }
		public decimal DelayTimeMin { get { return 0.000M; } }
		public decimal DelayTimeIncrement { get { return 1.000M; } }
		public string DelayTimeFormatString { get { return "F1"; } }

		public byte DelayEnable
		{
			get
			{
				return 0;
			}
			set
			{
				;
			}
		}

		public bool DelayEnableIndeterminate
		{
			get
			{
				return false;
			}
		}

		public bool IsDelayVisible
		{
			get { return false; }
		}

		public byte GateRatio
		{
			get
			{
				return ((HuddleCompressorModel)Model).GateRatio;
			}
			set
			{
				((HuddleCompressorModel)Model).GateRatio = value;
			}
		}

		public bool GateRatioIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).GateRatioIndeterminate;
			}
		}

		/// <summary>
		/// GateRatio has only a range and step, with no tick frequency or format string.
		/// </summary>
		public static byte GateRatioMax { get { return 50; } }
		public static byte GateRatioMin { get { return 0; } }
		public static byte GateRatioIncrement { get { return 1; } }

		public ushort Attack
		{
			get
			{
				return ((HuddleCompressorModel)Model).Attack;
			}
			set
			{
				((HuddleCompressorModel)Model).Attack = value;
			}
		}

		public bool AttackIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).AttackIndeterminate;
			}
		}

		/// <summary>
		/// Attack runs from 0 to 100 in whole steps with a tick every 5, giving 21 ticks.
		/// </summary>
		public static ushort AttackMax { get { return 100; } }
		public static ushort AttackMin { get { return 0; } }
		public static ushort AttackIncrement { get { return 1; } }
		public static decimal AttackTickFrequency { get { return 5M; } }
		public static string AttackFormatString { get { return "F0"; } }

		/// <summary>
		/// The setter passes any byte to the model unchecked; values above 4 appear as Null in
		/// SelectedCompressorGroupRadioButton.
		/// </summary>
		public byte CompressorGroup
		{
			get
			{
				return ((HuddleCompressorModel)Model).CompressorGroup;
			}
			set
			{
				((HuddleCompressorModel)Model).CompressorGroup = value;
			}
		}

		public bool CompressorGroupIndeterminate
		{
			get
			{
				return ((HuddleCompressorModel)Model).CompressorGroupIndeterminate;
			}
		}

		/// <summary>
		/// Null stands for any CompressorGroup value outside 0 to 4, while None stands for group 0.
		/// </summary>
		public enum ENullCompressorGroupState
		{
			Null,
			None,
			Group1,
			Group2,
			Group3,
			Group4
		}

		/// <summary>
		/// The getter maps, for example, CompressorGroup 3 to Group3 and 7 to Null; the setter
		/// writes only None through Group4, so setting Null leaves CompressorGroup and the model
		/// untouched.
		/// </summary>
		public ENullCompressorGroupState SelectedCompressorGroupRadioButton
		{
			get
			{
				switch (CompressorGroup)
				{
					case 0:
						return ENullCompressorGroupState.None;
					case 1:
						return ENullCompressorGroupState.Group1;
					case 2:
						return ENullCompressorGroupState.Group2;
					case 3:
						return ENullCompressorGroupState.Group3;
					case 4:
						return ENullCompressorGroupState.Group4;
					default:
						return ENullCompressorGroupState.Null;
				}
			}
			set
			{
				switch (value)
				{
					case ENullCompressorGroupState.None:
						CompressorGroup = 0;
						break;
					case ENullCompressorGroupState.Group1:
						CompressorGroup = 1;
						break;
					case ENullCompressorGroupState.Group2:
						CompressorGroup = 2;
						break;
					case ENullCompressorGroupState.Group3:
						CompressorGroup = 3;
						break;
					case ENullCompressorGroupState.Group4:
						CompressorGroup = 4;
						break;
					default:
						break;
				}
			}
		}

		#endregion

		#region commands

		/// <summary>
		/// Gets a relay command to synchronize the compressor.
		/// </summary>
		public ICommand SyncCompressorEnableCommand
		{
			// The canExecute delegate always returns true, so the bound control is never disabled;
			// the same pattern repeats for every Sync command below.
			get
			{
				if (_SyncCompressorEnableCommand == null)
				{
					_SyncCompressorEnableCommand = new RelayCommand(param => ((HuddleCompressorModel)Model).SyncCompressorEnable(), param => (true));
				}

				return _SyncCompressorEnableCommand;
			}
		}

		/// <summary>
		/// Gets a relay command to synchronize the compressor.
		/// </summary>
		public ICommand SyncGainCommand
		{
			get
			{
				if (_SyncGainCommand == null)
				{
					_SyncGainCommand = new RelayCommand(param => ((HuddleCompressorModel)Model).SyncGain(), param => (true));
				}

				return _SyncGainCommand;
			}
		}

		/// <summary>
		/// Gets a relay command to synchronize the compressor.
		/// </summary>
		public ICommand SyncThresholdCommand
		{
			get
			{
				if (_SyncThresholdCommand == null)
				{
					_SyncThresholdCommand = new RelayCommand(param => ((HuddleCompressorModel)Model).SyncThreshold(), param => (true));
				}

				return _SyncThresholdCommand;
			}
		}

		/// <summary>
		/// Gets a relay command to synchronize the compressor.
		/// </summary>
		public ICommand SyncAttackCommand
		{
			get
			{
				if (_SyncAttackCommand == null)
				{
					_SyncAttackCommand = new RelayCommand(param => ((HuddleCompressorModel)Model).SyncAttack(), param => (true));
				}

				return _SyncAttackCommand;
			}
		}

		/// <summary>
		/// Gets a relay command to synchronize the compressor.
		/// </summary>
		public ICommand SyncRatioCommand
		{
			get
			{
				if (_SyncRatioCommand == null)
				{
					_SyncRatioCommand = new RelayCommand(param => ((HuddleCompressorModel)Model).SyncRatio(), param => (true));
				}

				return _SyncRatioCommand;
			}
		}

		/// <summary>
		/// Gets a relay command to synchronize the compressor.
		/// </summary>
		public ICommand SyncReleaseCommand
		{
			get
			{
				if (_SyncReleaseCommand == null)
				{
					_SyncReleaseCommand = new RelayCommand(param => ((HuddleCompressorModel)Model).SyncRelease(), param => (true));
				}

				return _SyncReleaseCommand;
			}
		}

		/// <summary>
		/// Gets a relay command to synchronize the compressor.
		/// </summary>
		public ICommand SyncCompressorGroupCommand
		{
			get
			{
				if (_SyncCompressorGroupCommand == null)
				{
					_SyncCompressorGroupCommand = new RelayCommand(param => ((HuddleCompressorModel)Model).SyncCompressorGroup(), param => (true));
				}

				return _SyncCompressorGroupCommand;
			}
		}
		#endregion
	}
}
