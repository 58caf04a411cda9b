/*
 * Drives the firmware update page. Property changes from a FirmwareUpdateModel are forwarded to
 * the view. A firmware file, picked in a dialog or passed to the send command, is checked against
 * the connected devices and a minimum version rule. After the user confirms, the update is started
 * through the model. FileOpenFirmware builds the dialog filter from the model's valid extensions,
 * turns the chosen file into a FirmwareFileInfo and hands it to SendFirmware, which calls
 * StartFirmwareUpgrade. The result comes back through the model's FirmwareUpdateEvent, which is
 * attached just before each update and detached when it first fires. FirmwareUpdateDelayNotify is
 * set as the update starts and cleared two seconds after UpdateFirmware returns or throws.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using C1Logger;
using Common;
using CommonUI.Models;
using CommonUI.Helpers;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
	/// <summary>
	/// VM to support the firmware update page.
	/// </summary>
	public class FirmwareUpdateVM : ViewModelBase
	{
		public FirmwareUpdateVM()
		{
			Model = new FirmwareUpdateModel();
			Model.PropertyChanged += Model_PropertyChanged;
		}

		protected override void Dispose(bool disposing)
		{
			Model.PropertyChanged -= Model_PropertyChanged;
			base.Dispose(disposing);
		}

		private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Process firmware update events.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Model_FirmwareUpdateEvent(object sender, Common.FirmwareUpdateEventArgs e)
		{
			// StartFirmwareUpgrade attaches this handler anew for each update, so it is detached
			// as soon as the result arrives. Each start then gets a single result message.
			Model.FirmwareUpdateEvent -= Model_FirmwareUpdateEvent;
			// The message is shown on the UI dispatcher at ApplicationIdle priority, after pending
			// UI work has run. NoError and any code not listed here show nothing.
			UIServices.DispatcherExecute(() =>
			{
				switch (e.EErrorCode)
				{
					case EErrorCode.NoError:
						break;
					case EErrorCode.FirmwareUpdateFailed:
						C1MessageBox.Show(CommonUI.Properties.Resources.FirmwareInstallFailed, CommonUI.Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
						break;
					case EErrorCode.FirmwareUpdateCanceled:
						C1MessageBox.Show(CommonUI.Properties.Resources.FirmwareInstallCancelled, CommonUI.Properties.Resources.Information, MessageBoxButton.OK, MessageBoxImage.Information);
						break;
				}
			}, DispatcherPriority.ApplicationIdle);
		}

		#region Properties
		/// <summary>
		/// Model
		/// </summary>
		protected FirmwareUpdateModel Model { get; set; }

		public ObservableCollection<FirmwareFileInfo> FirmwareFiles
		{
			get
			{
				return Model.FirmwareFiles;
			}
		}

		/// <summary>
		/// Equipment devices.
		/// </summary>
		public System.Collections.Generic.IList<HardwareModel> HardwareDevices
		{
			get
			{
				return Model.HardwareDevices;
			}
		}

		// Set while a firmware update is being started, and for a short while afterwards.
		private bool firmwareUpdateDelayNotify;

		public bool FirmwareUpdateDelayNotify
		{
			get { return firmwareUpdateDelayNotify; }
			// The change notification is raised on every set, even when the value is unchanged;
			// StartFirmwareUpgrade only sets it through the UI dispatcher.
			private set
			{
				firmwareUpdateDelayNotify = value;
				RaisePropertyChanged("FirmwareUpdateDelayNotify");
			}
		}

		#endregion

		// Commands
		#region SendFirmwareCommand
		/// <summary>
		/// Runs firmware update for a device.
		/// </summary>
		public ICommand SendFirmwareCommand
		{
			get
			{
				if (_SendFirmwareCommand == null)
				{
					_SendFirmwareCommand = new RelayCommand(
						param => SendFirmware(param),
						param => true);
				}
				return _SendFirmwareCommand;
			}
		}
		private ICommand _SendFirmwareCommand;

		public void SendFirmware(object data)
		{
			// Data that is null or not a FirmwareFileInfo is ignored without any message.
			FirmwareFileInfo firmwareItem = data as FirmwareFileInfo;
			if (firmwareItem != null)
			{
				if (!Model.IsFirmwareValidForDevices(firmwareItem))
				{
					C1MessageBox.Show(CommonUI.Properties.Resources.FirmwareUpdateDeviceNotFound, CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}

				if (firmwareItem.FirmwareType == Common.EFirmwareType.DmsBorgMain || firmwareItem.FirmwareType == Common.EFirmwareType.CP2 || firmwareItem.FirmwareType == Common.EFirmwareType.Borg)
				{
					// verify version 9 is needed for CP2
					string[] version = firmwareItem.Version.Split('.');
					int major = Convert.ToInt32(version[0]);
					int minor = Convert.ToInt32(version[1]);

					if ((firmwareItem.IsForCP2BasedDevice && major < 9))
					{
						C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, CommonUI.Properties.Resources.FirmwareUpdateVersionMustBeGreaterEqual, "9.0.0.0"), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK, MessageBoxImage.Error);
						return;
					}
				}

				// The update starts only if the user answers Yes; No returns without any change.
				if (C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, CommonUI.Properties.Resources.FirmwareUpdateConfirmation, firmwareItem.Version), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
				{
					StartFirmwareUpgrade(firmwareItem);
				}
			}
		}
		/// <summary>
		/// Runs the same checks and the same confirmation as SendFirmware, but reports the outcome
		/// instead of starting the update. It returns true only when the device check and version
		/// check pass and the user answers Yes, and false for data that is not a FirmwareFileInfo.
		/// </summary>
		public bool VerifyFwUpdateFromUser(object data)
		{
			FirmwareFileInfo firmwareItem = data as FirmwareFileInfo;
			if (firmwareItem != null)
			{
				if (!Model.IsFirmwareValidForDevices(firmwareItem))
				{
					C1MessageBox.Show(CommonUI.Properties.Resources.FirmwareUpdateDeviceNotFound, CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK, MessageBoxImage.Error);
					return false;
				}

				if (firmwareItem.FirmwareType == Common.EFirmwareType.DmsBorgMain || firmwareItem.FirmwareType == Common.EFirmwareType.CP2 || firmwareItem.FirmwareType == Common.EFirmwareType.Borg)
				{
					// verify version 9 is needed for CP2
					string[] version = firmwareItem.Version.Split('.');
					int major = Convert.ToInt32(version[0]);
					int minor = Convert.ToInt32(version[1]);

					if ((firmwareItem.IsForCP2BasedDevice && major < 9))
					{
						C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, CommonUI.Properties.Resources.FirmwareUpdateVersionMustBeGreaterEqual, "9.0.0.0"), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK, MessageBoxImage.Error);
						return false;
					}
				}

				if (C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, CommonUI.Properties.Resources.FirmwareUpdateConfirmation, firmwareItem.Version), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
				{
					return true;
				}
			}
			return false;
		}
		public void StartFirmwareUpgrade(FirmwareFileInfo fileInfo)
		{
			try
			{
				// Invoke sets the flag on the UI thread and waits for it, so the flag is already
				// true before UpdateFirmware runs.
				Application.Current.Dispatcher.Invoke(() => FirmwareUpdateDelayNotify = true);
				// Prevent any commands until the firmware upgrade is complete.
				Model.FirmwareUpdateEvent += Model_FirmwareUpdateEvent;
				Model.UpdateFirmware(fileInfo);
			}
			finally
			{
				// Runs in finally, so the flag is cleared whether UpdateFirmware returns or
				// throws. The continuation waits 2000 ms and then switches back to the UI thread
				// to clear the flag.
				Task.Delay(2000).ContinueWith((t) => Application.Current.Dispatcher.Invoke(() => FirmwareUpdateDelayNotify = false));
			}
		}
		#endregion // SendFirmwareCommand

		#region FileOpenFirmware
		/// <summary>
		/// Launches a file dialog so the user can select a firmware zip file to load.
		/// </summary>
		public ICommand FileOpenFirmwareCommand
		{
			get
			{
				if (_FileOpenFirmwareCommand == null)
				{
					_FileOpenFirmwareCommand = new RelayCommand(
						param => FileOpenFirmware(),
						param => true);
				}
				return _FileOpenFirmwareCommand;
			}
		}
		private ICommand _FileOpenFirmwareCommand;

		/// <summary>
		/// Launches a file dialog; to let the user select a firmware zip file to load.
		/// </summary>
		internal void FileOpenFirmware()
		{
			// The firmware folder sits under the user's Documents folder. If creating it fails,
			// the error is only logged and the dialog still opens with that path as its initial
			// directory.
			string equipmentDir= System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), DmsProtocol_V1.ExConstants.FIRMWAREPATH);
			if (!System.IO.Directory.Exists(equipmentDir))
			{
				try
				{
					System.IO.Directory.CreateDirectory(equipmentDir);
				}
				catch (IOException ex)
				{
					Logger.Log.LogIt(ELogLevels.Error, "Failed to create equipment folder " + ex.Message);
				}
				catch (UnauthorizedAccessException ex)
				{
					Logger.Log.LogIt(ELogLevels.Error, "Failed to create equipment folder " + ex.Message);
				}
				catch (ArgumentException ex)
				{
					Logger.Log.LogIt(ELogLevels.Error, "Failed to create equipment folder " + ex.Message);
				}
				catch (NotSupportedException ex)
				{
					Logger.Log.LogIt(ELogLevels.Error, "Failed to create equipment folder " + ex.Message);
				}
			}
			System.Collections.Generic.IList<string> fwExts = Model.ExtensionsValidForDevices();
			// Each extension is appended as '*' + ext + ';'; for example, ".zip" adds "*.zip;".
			// With an empty list the filter is just "Firmware files|".
			string filter="Firmware files|";
			foreach (string ext in fwExts)
				filter = filter + '*' + ext + ';';

			// Launch dialog
			Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
			dlg.Title = CommonUI.Properties.Resources.LocateFirmwareFiles;
			dlg.FileName = string.Empty;
			dlg.DefaultExt = DmsProtocol_V1.ExConstants.MONDOEXT;
			dlg.Filter = filter;
			dlg.InitialDirectory = equipmentDir;

			Nullable<bool> result = dlg.ShowDialog();

			if (result == true)
			{
				FirmwareFileInfo fileInfo = Model.CreateFirmwareFileInfoFromFile(dlg.FileName);
				// A null result means the model does not recognise the file; the user is told and
				// nothing is sent.
				if (fileInfo == null)
				{
					C1MessageBox.Show(CommonUI.Properties.Resources.FirmwareFileNotSupported, CommonUI.Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}

				// The file then goes through SendFirmware's device check, version check and
				// confirmation like any other firmware item.
				SendFirmware(fileInfo);
			}
		}
		#endregion // FileOpenFirmware

		/// <summary>
		/// Shows additional information about firmware update.
		/// </summary>
		public ICommand AdditionalInfoCommand
		{
			get
			{
				if (_AdditionalInfoCommand == null)
				{
					_AdditionalInfoCommand = new RelayCommand(
						param => ShowAdditionalInfo(param),
						param => true);
				}
				return _AdditionalInfoCommand;
			}
		}
		private ICommand _AdditionalInfoCommand;

		private static void ShowAdditionalInfo(object data)
		{
			Uri webNavigateTarget = data as Uri;
			if (webNavigateTarget != null)
			{
				// UseShellExecute lets the shell open the Uri with its default handler; parameters
				// that are not a Uri do nothing.
				Process.Start(new ProcessStartInfo(webNavigateTarget.ToString())
				{
					UseShellExecute = true
				});
			}

		}
	}
}
