/*
 * Channel view model for a microphone channel. It keeps a D20MicrophoneModel in the inherited
 * Model property and re-raises each model change under the same name. Gain, gate, meter and
 * chairman values are read through casts to that model. Its commands sync gain or gate through the
 * model or open property dialogs: gate settings use an ExtendedChannelVM, and device settings use
 * a D20DevicePropsVM bound to the model's DeviceProps. The open dialog is kept in Dialog and
 * cleared by Dialog_Closed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
	public class D20MicrophoneVM : ChannelBaseVM
	{
		// CTOR
		public D20MicrophoneVM() : base()
		{
			// Model is typed as the base model type, so each accessor below casts it back to
			// D20MicrophoneModel.
			Model = new D20MicrophoneModel();
			Model.PropertyChanged += Model_PropertyChanged;
		}

		protected override void Dispose(bool disposing)
		{
			Model.PropertyChanged -= Model_PropertyChanged;

			base.Dispose(disposing);
		}

		private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Detaches this handler and clears Dialog, so the next command stores a fresh dialog.
		/// </summary>
		private void Dialog_Closed(object sender, EventArgs e)
		{
			if(Dialog != null)
			{
				Dialog.Closed -= Dialog_Closed;
				Dialog = null;
			}
		}

		public override decimal Gain
		{
			get
			{
				return ((D20MicrophoneModel)Model).Gain;
			}

			set
			{
				((D20MicrophoneModel)Model).Gain = value;
			}
		}

		public override decimal GainMin
		{
			get
			{
				// Limits come from static members of CD20Microphone, not from the model instance.
				return CD20Microphone.GainMin;
			}
		}

		public override decimal GainMax
		{
			get
			{
				return CD20Microphone.GainMax;
			}
		}

		public override bool GainIndeterminate
		{
			get
			{
				return ((D20MicrophoneModel)Model).GainIndeterminate;
			}
		}

		public bool GateIndeterminate
		{
			get
			{
				return ((D20MicrophoneModel)Model).GateIndeterminate;
			}
		}

		public bool ChairmanOverrideEnable
		{
			get
			{
				return ((D20MicrophoneModel)Model).ChairmanOverrideEnable;
			}
		}

		public decimal PostGateMeterLevel
		{
			get
			{
				return ((D20MicrophoneModel)Model).PostGateMeterLevel;
			}
		}

		public byte GatePresence
		{
			get
			{
				return ((D20MicrophoneModel)Model).GatePresence;
			}
		}

		public bool AreDevicePropsAvailable
		{
			get
			{
				// Device properties are offered only for stand-alone channels.
				return ((D20MicrophoneModel)Model).ChannelType == CommonUI.Models.ChannelBaseModel.EChannelType.StandAlone;
			}
		}

		private void ShowDialog(ExtendedChannelVM vm, System.Windows.Controls.UserControl uc, string title)
		{
			uc.DataContext = vm;
			// The dialog's view model receives a new list copied from Channels, together with the
			// current selection, context, sync and group settings.
			vm.SetDataModelObjects(Model.Config, new List<IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

			Dialog = new PropertyDialog();
			Dialog.Title = title;
			Dialog.presenter.Content = uc;
			Dialog.Closed += Dialog_Closed;

			// BeginInvoke queues the modal ShowDialog at Normal priority, so this method and the
			// command return before the dialog's loop starts.
			Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					Dialog.ShowDialog();
				}
			), System.Windows.Threading.DispatcherPriority.Normal);
		}

		private void ShowDevicePropsDialog(D20DevicePropsVM vm, System.Windows.Controls.UserControl uc, string title)
		{
			uc.DataContext = vm;
			// This throws ArgumentNullException if the model's DeviceProps is null, before any
			// dialog is created.
			vm.SetDataModelObjects(((D20MicrophoneModel)Model).DeviceProps);

			Dialog = new PropertyDialog();
			Dialog.Title = title;
			Dialog.presenter.Content = uc;
			Dialog.Closed += Dialog_Closed;

			Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					Dialog.ShowDialog();
				}
			), System.Windows.Threading.DispatcherPriority.Normal);
		}

		#region Commands

		private RelayCommand _SyncGainCommand;
		public override ICommand SyncGainCommand
		{
			get
			{
				_SyncGainCommand ??= new RelayCommand(param => ((D20MicrophoneModel)Model).SyncGain(),
											param => true
											);

				return _SyncGainCommand;
			}
		}

		private RelayCommand _SyncGateCommand;
		public ICommand SyncGateCommand
		{
			get
			{
				_SyncGateCommand ??= new RelayCommand(param => ((D20MicrophoneModel)Model).SyncGate(),
											param => true
											);

				return _SyncGateCommand;
			}
		}

		private RelayCommand _GatePropertiesCommand;
		public ICommand GatePropertiesCommand
		{
			get
			{
				// A new GateVM and GateUC are created each time, with a title of "Gate - channel
				// name" built from the resource string.
				_GatePropertiesCommand ??= new RelayCommand(param => ShowDialog(new GateVM(), new GateUC(), string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Gate, Name)),
											param => true
											);

				return _GatePropertiesCommand;
			}
		}

		private RelayCommand _DevicePropertiesCommand;
		public ICommand DevicePropertiesCommand
		{
			get
			{
				// Each open builds a new D20DevicePropsVM, so no device-properties state carries
				// over between dialogs.
				_DevicePropertiesCommand ??= new RelayCommand(param => ShowDevicePropsDialog(new D20DevicePropsVM(), new D20DevicePropsUC(), string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.Dialog20Properties, Name)),
											param => true
											);

				return _DevicePropertiesCommand;
			}
		}

		#endregion
	}
}
