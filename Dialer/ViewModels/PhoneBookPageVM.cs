/*
 * Backs the phone book settings page. OverrideDuplicated writes through to the shared
 * GeneralDialerSettings, and the Import and Export commands only raise parameterless events,
 * leaving the actual work to whoever subscribes.
 */
using CommonUI.Helpers;
using Dialer.Helpers;
using System.Windows.Input;
using ViewModelSupport;

namespace Dialer.ViewModels
{
	public class PhoneBookPageVM : ViewModelBase
	{
		private GeneralDialerSettings _generalDialerSettings;
		/// <summary>
		/// Reads and writes the settings object directly, with no change notification.
		/// </summary>
		public bool OverrideDuplicated { get => _generalDialerSettings.OverrideDuplicatedPhoneBookContacts; set => _generalDialerSettings.OverrideDuplicatedPhoneBookContacts = value; }

		public delegate void PhoneBookPageDelegateHandler();
		public event PhoneBookPageDelegateHandler ExecuteImportContactRequestEvt = null;
		public event PhoneBookPageDelegateHandler ExecuteExportContactRequestEvt = null;

		private ICommand _importCommand;
		public ICommand ImportCommand
		{
			get
			{
				// The command is built on first read and then reused; it ignores its parameter and
				// can always run.
				if (_importCommand == null)
					_importCommand = new RelayCommand(param => ExecuteImportCommand(), param => { return true; });
				return _importCommand;
			}
		}

		private ICommand _exportCommand;
		public ICommand ExportCommand
		{
			get
			{
				if (_exportCommand == null)
					_exportCommand = new RelayCommand(param => ExecuteExportCommand(), param => { return true; });
				return _exportCommand;
			}
		}

		public PhoneBookPageVM(GeneralDialerSettings generalDialerSettings)
		{
			_generalDialerSettings = generalDialerSettings;
		}

		private void ExecuteImportCommand()
		{
			// With no subscriber, the null-conditional call makes the command do nothing.
			ExecuteImportContactRequestEvt?.Invoke();
		}

		private void ExecuteExportCommand()
		{
			ExecuteExportContactRequestEvt?.Invoke();
		}
	}
}
