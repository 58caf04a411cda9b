/*
 * Wraps a MicrophoneModel created in the constructor and exposes its settings, indeterminate flags
 * and meter levels to WPF bindings, casting base.Model to MicrophoneModel on each access. Every
 * PropertyChanged from the model is re-raised here under the same name. A CoarseGain change also
 * recomputes the pre-gain meter range, and an AudioSourceLocationID change refreshes the selected
 * source. Sync commands forward to the model's Sync methods. Properties commands build a child
 * view model and control, give them the model's configuration and channel selection, and show them
 * in a PropertyDialog posted to the dispatcher. Dispose removes the model subscription.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace CommonUI.ViewModels
{
	public class MicrophoneVM : ChannelVM
	{
		/// <summary>
		/// Fixed ends of the pre-gain meter scale; SetPreGainMeterRange subtracts the current
		/// coarse gain from each.
		/// </summary>
		private static readonly decimal MinMeterOffset = -30.0m;

		private static readonly decimal MaxMeterOffset = 20.0m;

		/// <summary>
		/// The constructor does not set these, so both stay 0 until the model first reports a
		/// CoarseGain change.
		/// </summary>
		private decimal _PreGainMeterMaxValue;

		private decimal _PreGainMeterMinValue;

		/// <summary>
		/// Command caches: each getter below creates its RelayCommand on first read and returns
		/// that same instance afterwards.
		/// </summary>
		private RelayCommand _SyncSignalGeneratorCommand;

		private RelayCommand _SyncCoarseGainCommand;

		private RelayCommand _SyncPhantomPowerCommand;

		private RelayCommand _SyncAGCCommand;

		private RelayCommand _SyncAgcAlcModeCommand;

		private RelayCommand _SyncAECCommand;

		private RelayCommand _SyncFilterCommand;

		private RelayCommand _SyncNoiseCancellerCommand;

		private RelayCommand _SyncMicDelayCommand;

		private RelayCommand _SyncGateCommand;

		private RelayCommand _GatePropertiesCommand;

		private RelayCommand _SignalGeneratorPropertiesCommand;

		private RelayCommand _EchoCancellerPropertiesCommand;

		private RelayCommand _NoiseCancellerPropertiesCommand;

		private RelayCommand _AGCPropertiesCommand;

		private RelayCommand _MicDelayPropertiesCommand;

		private RelayCommand _AudioFilterPropertiesCommand;

		/// <summary>
		/// Write-only, and the assigned value is not used: any set re-raises both notifications so
		/// the list and selection are read again from the model.
		/// </summary>
		public bool AudioSourceDropDownOpen
		{
			set
			{
				RaisePropertyChanged("AudioSourceList");
				RaisePropertyChanged("SelectedAudioSource");
			}
		}

		/// <summary>
		/// Like the other pass-through properties, this casts base.Model to MicrophoneModel; the
		/// constructor installs that type, so the cast holds.
		/// </summary>
		public ObservableCollection<AudioSource> AudioSourceList => ((MicrophoneModel)base.Model)!.AudioSourceList;

		public bool IsAudioSourceAvailable => ((MicrophoneModel)base.Model)!.IsAudioSourceAvailable;

		public AudioSource SelectedAudioSource
		{
			get
			{
				return ((MicrophoneModel)base.Model)!.SelectedAudioSource;
			}
			set
			{
				((MicrophoneModel)base.Model)!.SelectedAudioSource = value;
			}
		}

		public bool IsDigitalMode => false;

		public bool LineInput
		{
			get
			{
				return ((MicrophoneModel)base.Model)!.LineInput;
			}
			set
			{
				((MicrophoneModel)base.Model)!.LineInput = value;
			}
		}

		public bool LineInputIndeterminate => ((MicrophoneModel)base.Model)!.LineInputIndeterminate;

		public bool PhantomPowerEnable
		{
			get
			{
				return ((MicrophoneModel)base.Model)!.PhantomPowerEnable;
			}
			set
			{
				((MicrophoneModel)base.Model)!.PhantomPowerEnable = value;
			}
		}

		public bool PhantomPowerEnableIndeterminate => ((MicrophoneModel)base.Model)!.PhantomPowerEnableIndeterminate;

		public byte CoarseGain
		{
			get
			{
				return ((MicrophoneModel)base.Model)!.CoarseGain;
			}
			set
			{
				((MicrophoneModel)base.Model)!.CoarseGain = value;
			}
		}

		public bool CoarseGainIndeterminate => ((MicrophoneModel)base.Model)!.CoarseGainIndeterminate;

		public byte EchoCancelEnableStatus => ((MicrophoneModel)base.Model)!.EchoCancelEnableStatus;

		public bool EchoCancellerIndeterminate => ((MicrophoneModel)base.Model)!.EchoCancellerIndeterminate;

		public decimal AecStatusLevel => ((MicrophoneModel)base.Model)!.AecStatusLevel;

		public byte NoiseCancellationStatus => ((MicrophoneModel)base.Model)!.NoiseCancellationStatus;

		public bool NoiseCancellationIndeterminate => ((MicrophoneModel)base.Model)!.NoiseCancellationIndeterminate;

		public byte FilterStatus => ((MicrophoneModel)base.Model)!.FilterStatus;

		public bool FiltersIndeterminate => ((MicrophoneModel)base.Model)!.FiltersIndeterminate;

		public byte AgcStatus => ((MicrophoneModel)base.Model)!.AgcStatus;

		public bool AgcIndeterminate => ((MicrophoneModel)base.Model)!.AgcIndeterminate;

		public byte AgcAlcMode
		{
			get
			{
				return ((MicrophoneModel)base.Model)!.AgcAlcMode;
			}
			set
			{
				((MicrophoneModel)base.Model)!.AgcAlcMode = value;
			}
		}

		public bool AgcAlcModeIndeterminate => ((MicrophoneModel)base.Model)!.AgcAlcModeIndeterminate;

		public byte MicDelayStatus => ((MicrophoneModel)base.Model)!.MicDelayStatus;

		public bool MicDelayIndeterminate => ((MicrophoneModel)base.Model)!.MicDelayIndeterminate;

		public bool GateIndeterminate => ((MicrophoneModel)base.Model)!.GateIndeterminate;

		public bool ChairmanOverrideEnable => ((MicrophoneModel)base.Model)!.ChairmanOverrideEnable;

		public byte SigGenEnabled
		{
			get
			{
				return ((MicrophoneModel)base.Model)!.SigGenEnabled;
			}
			set
			{
				((MicrophoneModel)base.Model)!.SigGenEnabled = value;
			}
		}

		public bool SigGenEnabledIndeterminate => ((MicrophoneModel)base.Model)!.SigGenEnabledIndeterminate;

		public decimal PreGainMeterLevel => ((MicrophoneModel)base.Model)!.PreGainMeterLevel;

		/// <summary>
		/// Half a unit below the maximum: with coarse gain 10 the maximum is 20 - 10 = 10 and the
		/// clip value is 9.5.
		/// </summary>
		public decimal PreGainMeterClipValue => PreGainMeterMaxValue - 0.5m;

		public decimal PreGainMeterMaxValue
		{
			get
			{
				return _PreGainMeterMaxValue;
			}
			set
			{
				_PreGainMeterMaxValue = value;
				// PreGainMeterClipValue is derived from the maximum, so it must be re-raised with
				// it or bound clip markers would keep the old position.
				RaisePropertyChanged("PreGainMeterMaxValue");
				RaisePropertyChanged("PreGainMeterClipValue");
			}
		}

		public decimal PreGainMeterMinValue
		{
			get
			{
				return _PreGainMeterMinValue;
			}
			set
			{
				_PreGainMeterMinValue = value;
				// No other property depends on the minimum, so only its own notification is
				// needed.
				RaisePropertyChanged("PreGainMeterMinValue");
			}
		}

		public decimal PostGainMeterLevel => ((MicrophoneModel)base.Model)!.PostGainMeterLevel;

		public decimal PostProcessMeterLevel => ((MicrophoneModel)base.Model)!.PostProcessMeterLevel;

		public decimal PostGateMeterLevel => ((MicrophoneModel)base.Model)!.PostGateMeterLevel;

		public decimal ERLMeterLevel => ((MicrophoneModel)base.Model)!.ERLMeterLevel;

		public decimal ERLEMeterLevel => ((MicrophoneModel)base.Model)!.ERLEMeterLevel;

		public byte GatePresence => ((MicrophoneModel)base.Model)!.GatePresence;

		/// <summary>
		/// False only when the model's channel type is Group; every other type shows the signal
		/// generator.
		/// </summary>
		public bool IsSigGenVisible => base.Model!.ChannelType != ChannelBaseModel.EChannelType.Group;

		/// <summary>
		/// The inverse of the model's connection state: line input can be edited only while not
		/// connected.
		/// </summary>
		public bool LineInputEnabled => !base.Model!.IsConnected;

		public MicrophoneVM()
		{
			// The model is installed before subscribing, and it must be a MicrophoneModel because
			// every pass-through property casts to that type.
			base.Model = new MicrophoneModel();
			base.Model!.PropertyChanged += Model_PropertyChanged;
		}

		protected override void Dispose(bool disposing)
		{
			// Unsubscribing before base disposal means the model's event no longer holds a
			// reference to this view model.
			base.Model!.PropertyChanged -= Model_PropertyChanged;
			base.Dispose(disposing);
		}

		private void Model_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Forwarding by name works for every view model property that mirrors a model property
			// of the same name; derived values need the extra cases below.
			RaisePropertyChanged(e.PropertyName);
			if (e.PropertyName == "CoarseGain")
			{
				// Example: CoarseGain 10 gives minimum -30 - 10 = -40, maximum 20 - 10 = 10 and
				// clip 9.5.
				SetPreGainMeterRange(CoarseGain);
			}
			if (e.PropertyName == "AudioSourceLocationID")
			{
				// The model reports AudioSourceLocationID, which has no property of that name
				// here, so the bound selection is refreshed explicitly.
				RaisePropertyChanged("SelectedAudioSource");
			}
		}

		/// <summary>
		/// Sets up a properties dialog: the control gets vm as DataContext, vm receives the model's
		/// configuration and channel context, and the dialog is stored in base.Dialog until it
		/// closes.
		/// </summary>
		private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string? title)
		{
			RaisePropertyChanged("AudioSourceList");
			if (uc == null)
			{
				// Both arguments are checked before anything is assigned, so a null argument
				// leaves the existing dialog state unchanged.
				throw new ArgumentNullException("uc");
			}
			uc.DataContext = vm ?? throw new ArgumentNullException("vm");
			// Channels is copied into a new list, so the child gets its own list instance rather
			// than this view model's collection.
			vm.SetDataModelObjects(base.Model!.Config, new List<IChannel>(Channels), SelectedChannel, base.Model.UseContext, base.Model.IsAutoSync, ChannelType, GroupName);
			// Replaces any dialog reference already held; Dialog_Closed clears it again.
			base.Dialog = new PropertyDialog
			{
				Title = title
			};
			base.Dialog!.presenter!.Content = uc;
			// Subscribed before showing so the reference is always released when the dialog
			// closes.
			base.Dialog.Closed += Dialog_Closed;
			// ShowDialog is modal and blocks; posting it at Normal priority lets the command's
			// Execute return first and starts the modal loop on a later dispatcher pass, reading
			// base.Dialog at that time.
			Application.Current.Dispatcher.BeginInvoke(new Action(delegate
			{
				base.Dialog.ShowDialog();
			}), DispatcherPriority.Normal, null);
		}

		/// <summary>
		/// Detaches itself and clears base.Dialog; the null check makes a second call do nothing.
		/// </summary>
		private void Dialog_Closed(object? sender, EventArgs e)
		{
			if (base.Dialog != null)
			{
				base.Dialog.Closed -= Dialog_Closed;
				base.Dialog = null;
			}
		}

		/// <summary>
		/// Both bounds shift down by the coarse gain; each setter raises its own notifications.
		/// </summary>
		private void SetPreGainMeterRange(decimal coarseGain)
		{
			PreGainMeterMinValue = MinMeterOffset - coarseGain;
			PreGainMeterMaxValue = MaxMeterOffset - coarseGain;
		}

		/// <summary>
		/// Each Sync command below can always execute and only calls the matching Sync method on
		/// the model.
		/// </summary>
		public ICommand SyncSignalGeneratorCommand
		{
			get
			{
				if (_SyncSignalGeneratorCommand == null)
				{
					_SyncSignalGeneratorCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncSignalGenerator();
					}, (object param) => true);
				}
				return _SyncSignalGeneratorCommand;
			}
		}

		public ICommand SyncCoarseGainCommand
		{
			get
			{
				if (_SyncCoarseGainCommand == null)
				{
					_SyncCoarseGainCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncCoarseGain();
					}, (object param) => true);
				}
				return _SyncCoarseGainCommand;
			}
		}

		public ICommand SyncPhantomPowerCommand
		{
			get
			{
				if (_SyncPhantomPowerCommand == null)
				{
					_SyncPhantomPowerCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncPhantomPower();
					}, (object param) => true);
				}
				return _SyncPhantomPowerCommand;
			}
		}

		public ICommand SyncAGCCommand
		{
			get
			{
				if (_SyncAGCCommand == null)
				{
					_SyncAGCCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncAGC();
					}, (object param) => true);
				}
				return _SyncAGCCommand;
			}
		}

		public ICommand SyncAgcAlcModeCommand
		{
			get
			{
				if (_SyncAgcAlcModeCommand == null)
				{
					_SyncAgcAlcModeCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncAgcAlcMode();
					}, (object param) => true);
				}
				return _SyncAgcAlcModeCommand;
			}
		}

		public ICommand SyncAECCommand
		{
			get
			{
				if (_SyncAECCommand == null)
				{
					_SyncAECCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncAEC();
					}, (object param) => true);
				}
				return _SyncAECCommand;
			}
		}

		public ICommand SyncFilterCommand
		{
			get
			{
				if (_SyncFilterCommand == null)
				{
					_SyncFilterCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncFilter();
					}, (object param) => true);
				}
				return _SyncFilterCommand;
			}
		}

		public ICommand SyncNoiseCancellerCommand
		{
			get
			{
				if (_SyncNoiseCancellerCommand == null)
				{
					_SyncNoiseCancellerCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncNoiseCanceller();
					}, (object param) => true);
				}
				return _SyncNoiseCancellerCommand;
			}
		}

		public ICommand SyncMicDelayCommand
		{
			get
			{
				if (_SyncMicDelayCommand == null)
				{
					_SyncMicDelayCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncMicDelay();
					}, (object param) => true);
				}
				return _SyncMicDelayCommand;
			}
		}

		public ICommand SyncGateCommand
		{
			get
			{
				if (_SyncGateCommand == null)
				{
					_SyncGateCommand = new RelayCommand(delegate
					{
						((MicrophoneModel)base.Model)!.SyncGate();
					}, (object param) => true);
				}
				return _SyncGateCommand;
			}
		}

		public ICommand GatePropertiesCommand
		{
			get
			{
				if (_GatePropertiesCommand == null)
				{
					_GatePropertiesCommand = new RelayCommand(delegate
					{
						// Each Properties command creates a fresh view model and control per
						// invocation; the title is the localized feature name and the channel Name
						// joined by " - ", formatted with the current culture.
						ShowDialog(new GateVM(), new GateUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Gate, Name));
					}, (object param) => true);
				}
				return _GatePropertiesCommand;
			}
		}

		public ICommand SignalGeneratorPropertiesCommand
		{
			get
			{
				if (_SignalGeneratorPropertiesCommand == null)
				{
					_SignalGeneratorPropertiesCommand = new RelayCommand(delegate
					{
						ShowDialog(new SignalGeneratorVM(), new SignalGeneratorUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.SignalGenerator, Name));
					}, (object param) => true);
				}
				return _SignalGeneratorPropertiesCommand;
			}
		}

		public ICommand EchoCancellerPropertiesCommand
		{
			get
			{
				if (_EchoCancellerPropertiesCommand == null)
				{
					_EchoCancellerPropertiesCommand = new RelayCommand(delegate
					{
						ShowDialog(new EchoCancellerVM(), new EchoCancellerUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.AEC, Name));
					}, (object param) => true);
				}
				return _EchoCancellerPropertiesCommand;
			}
		}

		public ICommand NoiseCancellerPropertiesCommand
		{
			get
			{
				if (_NoiseCancellerPropertiesCommand == null)
				{
					_NoiseCancellerPropertiesCommand = new RelayCommand(delegate
					{
						ShowDialog(new NoiseCancellationVM(), new NoiseCancellationUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.NoiseCanceller, Name));
					}, (object param) => true);
				}
				return _NoiseCancellerPropertiesCommand;
			}
		}

		public ICommand AGCPropertiesCommand
		{
			get
			{
				if (_AGCPropertiesCommand == null)
				{
					_AGCPropertiesCommand = new RelayCommand(delegate
					{
						ShowDialog(new AgcVM(), new AgcUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.AGC, Name));
					}, (object param) => true);
				}
				return _AGCPropertiesCommand;
			}
		}

		public ICommand MicDelayPropertiesCommand
		{
			get
			{
				if (_MicDelayPropertiesCommand == null)
				{
					_MicDelayPropertiesCommand = new RelayCommand(delegate
					{
						ShowDialog(new MicDelayVM(), new DelayUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Delay, Name));
					}, (object param) => true);
				}
				return _MicDelayPropertiesCommand;
			}
		}

		public ICommand AudioFilterPropertiesCommand
		{
			get
			{
				if (_AudioFilterPropertiesCommand == null)
				{
					_AudioFilterPropertiesCommand = new RelayCommand(delegate
					{
						ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Filters, Name));
					}, (object param) => true);
				}
				return _AudioFilterPropertiesCommand;
			}
		}
	}
}
