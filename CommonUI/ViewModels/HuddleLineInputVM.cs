/*
 * Wraps a HuddleLineInputModel for a line input channel, forwarding signal generator state and the
 * post-gain meter level and raising the model's property changes again. A command builds a
 * SignalGeneratorVM and its user control and hands them this channel's configuration, channel list
 * and selection. It then shows them in a PropertyDialog queued on the UI dispatcher, and Dialog is
 * cleared when that window closes.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Threading;

namespace CommonUI.ViewModels
{
	/// <summary>
	/// Specialized channel view model class of HUDDLE.
	/// </summary>
	public class HuddleLineInputVM : ChannelVM
	{
		#region construction and destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="HuddleLineInputVM"/> class.
		/// </summary>
		public HuddleLineInputVM() : base()
		{
			Model = new HuddleLineInputModel();
			Model.PropertyChanged += Model_PropertyChanged;
		}

		protected override void Dispose(bool disposing)
		{
			Model.PropertyChanged -= Model_PropertyChanged;
			base.Dispose(disposing);
		}

		private void Model_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Event handler for when a dialog is closed.
		/// </summary>
		private void Dialog_Closed(object? sender, EventArgs e)
		{
			// Detaching before clearing drops this handler's hold on the closed window, and a null
			// Dialog lets the next ShowDialog call create a fresh one.
			if (Dialog != null)
			{
				Dialog.Closed -= Dialog_Closed;
				Dialog = null;
			}
		}

		#endregion

		#region properties

		public byte SigGenEnabled
		{
			get
			{
				return ((HuddleLineInputModel)Model).SigGenEnabled;
			}
			set
			{
				((HuddleLineInputModel)Model).SigGenEnabled = value;
			}
		}

		public bool SigGenEnabledIndeterminate
		{
			get
			{
				return ((HuddleLineInputModel)Model).SigGenEnabledIndeterminate;
			}
		}

		public bool IsSigGenVisible
		{
			// The signal generator is hidden only for Group channels and shown for every other
			// channel type.
			get { return !(Model.ChannelType == ChannelBaseModel.EChannelType.Group); }
		}

		public decimal PostGainMeterLevel
		{
			get
			{
				return ((HuddleLineInputModel)Model).PostGainMeterLevel;
			}
		}

		/// <summary>
		/// Helper function to show a dialog.
		/// </summary>
		private void ShowDialog(ExtendedChannelVM vm, System.Windows.Controls.UserControl uc, string title)
		{
			uc.DataContext = vm;
			// A new list is built from Channels so the dialog's view model holds its own list
			// rather than this view model's collection.
			vm.SetDataModelObjects(Model.Config, new List<IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

			Dialog = new PropertyDialog
			{
				Title = title
			};
			Dialog.presenter.Content = uc;

			Dialog.Closed += Dialog_Closed;
			// BeginInvoke queues the modal ShowDialog instead of running it at once, so the
			// command returns before the dialog's modal loop starts.
			Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => { Dialog.ShowDialog(); }));
		}
		#endregion

		#region commands

		RelayCommand? _SyncSignalGeneratorCommand;
		/// <summary>
		/// Gets a relay command to synchronize the signal generator parameters.
		/// </summary>
		public System.Windows.Input.ICommand SyncSignalGeneratorCommand
		{
			get
			{
				if (_SyncSignalGeneratorCommand == null)
				{
					_SyncSignalGeneratorCommand = new RelayCommand(param => ((HuddleLineInputModel)Model).SyncSignalGenerator(), param => (true));
				}

				return _SyncSignalGeneratorCommand;
			}
		}

		RelayCommand? _SignalGeneratorPropertiesCommand;
		/// <summary>
		/// Gets or sets the edit signal generator properties command.
		/// </summary>
		public System.Windows.Input.ICommand SignalGeneratorPropertiesCommand
		{
			get
			{
				if (_SignalGeneratorPropertiesCommand == null)
				{
					// A new view model and control are made on every run; the title joins the
					// SignalGenerator resource string and the channel Name with " - ".
					_SignalGeneratorPropertiesCommand = new RelayCommand(param => ShowDialog(new SignalGeneratorVM(), new SignalGeneratorUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.SignalGenerator, Name)), param => (true));
				}

				return _SignalGeneratorPropertiesCommand;
			}
		}
		#endregion
	}
}
