/*
 * Lets the user set the stack time either to the PC's current time or to a chosen date and time,
 * and opens a dialog for editing time settings. SetDateTimeCommand builds the DateTime and passes
 * it to StackTimeModel.SetStackTime. The model's property changes are forwarded under the same
 * names. EditTimeSettingsCommand hosts a new EditTimeSettingsVM in a PropertyDialog and disposes
 * that VM when the dialog closes.
 */
using System;
using System.ComponentModel;
using Common;
using CommonUI.Views;
using CommonUI.Models;
using CommonUI.Helpers;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
	public class StackTimeVM : ViewModelBase
	{
		#region Members
		StackTimeModel _StackTimeModel;
		public DateTime SelectedTime { get; set; } = DateTime.Now;
		public DateTime SelectedDate { get; set; } = DateTime.Today.Date;
		#endregion Members

		public StackTimeVM()
		{
			_StackTimeModel = new StackTimeModel();
			_StackTimeModel.PropertyChanged += _StackTimeModel_PropertyChanged;
		}

		protected override void Dispose(bool disposing)
		{
			_StackTimeModel.PropertyChanged -= _StackTimeModel_PropertyChanged;
			base.Dispose(disposing);
		}

		void _StackTimeModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		#region Functions
		public bool UsePCTime { get; set; }

		public enum ENullPCTime
		{
			Null,
			PC,
			Specify,
		}
		/// <summary>
		/// Maps UsePCTime to a radio-button choice. The getter never returns Null, and setting Null
		/// leaves UsePCTime unchanged; the setter raises no change notification.
		/// </summary>
		public ENullPCTime UsePCTimeRB
		{
			get
			{
				if (UsePCTime)
					return ENullPCTime.PC;

				return ENullPCTime.Specify;
			}
			set
			{
				switch (value)
				{
					case ENullPCTime.Null:
						break;
					case ENullPCTime.PC:
						this.UsePCTime = true;
						break;
					case ENullPCTime.Specify:
						this.UsePCTime = false;
						break;
					default:
						break;
				}
			}
		}


		#endregion Functions

		#region Properties
		public string StackTime
		{
			get
			{
				return _StackTimeModel.StackTime;
			}
		}

		public PropertyDialog Dialog { get; set; }

		/// <summary>
		/// Earliest start/end date allowed for any beam session.
		/// Also used for the min date in the calendar control.
		/// </summary>
		public DateTime EarliestStartEndDate
		{
			get
			{
				// Worked out again on each read as today's date at midnight.
				return DateTime.Today.Date;
			}
		}
		#endregion Properties
		#region SetDateTimeCommand
		public ICommand SetDateTimeCommand
		{
			get
			{
				if (_SetDateTimeCommand == null)
				{
					_SetDateTimeCommand = new RelayCommand(
						param => ExecuteSetDateTime());
				}
				return _SetDateTimeCommand;
			}
		}
		private ICommand _SetDateTimeCommand;

		private void ExecuteSetDateTime()
		{
			// Create date from selected date and time
			DateTime dt;
			if (!UsePCTime)
				dt = new DateTime(SelectedDate.Year, SelectedDate.Month, SelectedDate.Day, SelectedTime.Hour, SelectedTime.Minute, 0);
			else
				dt = DateTime.Now;

			_StackTimeModel.SetStackTime(dt);
		}
		#endregion SetDateTimeCommand

		#region EditTimeSettingsCommand
		public ICommand EditTimeSettingsCommand
		{
			get
			{
				if (_EditTimeSettingsCommand == null)
				{
					_EditTimeSettingsCommand = new RelayCommand(
						param => ExecuteEditTimeSettings());
				}
				return _EditTimeSettingsCommand;
			}
		}
		private ICommand _EditTimeSettingsCommand;

		private void ExecuteEditTimeSettings()
		{
			var uc = new EditTimeSettingsUC();
			var vm = new EditTimeSettingsVM();

			uc.DataContext = vm;
			this.Dialog = new PropertyDialog()
			{
				Title = CommonUI.Properties.Resources.EditTimeSettings,
			};
			this.Dialog.presenter.Content = uc;
			this.Dialog.Closed += Dialog_Closed;
			// ShowDialog is queued with BeginInvoke, so the command returns before the modal
			// dialog starts running.
			Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
										{
											this.Dialog.ShowDialog();
										}), DispatcherPriority.Normal, null);
		}

		void Dialog_Closed(object sender, EventArgs e)
		{
			if (this.Dialog != null)
			{
				this.Dialog.Closed -= Dialog_Closed;
				// The VM is disposed only when the content is still an EditTimeSettingsUC whose
				// DataContext is an EditTimeSettingsVM. Disposing it detaches it from its model
				// and disposes that model.
				if (this.Dialog.presenter.Content is EditTimeSettingsUC uc
					&& uc.DataContext != null
					&& uc.DataContext is EditTimeSettingsVM vm)
				{
					vm.Dispose();
				}
				this.Dialog = null;
			}
		}
		#endregion EditTimeSettingsCommand
	}
}
