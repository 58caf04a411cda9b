using ViewModelSupport;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using C1Logger;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Dialogs;

namespace CommonUI.ViewModels
{
	/// <summary>
	/// The view model with retrieving equipment device log files.
	/// </summary>
	public class DeviceLogFilesVM : ViewModelSupport.ViewModelBase
	{
		/// <summary>
		/// Built here and kept for the whole life of the view model; every retrieval goes through
		/// this one instance.
		/// </summary>
		private DeviceLogFilesModel _Model;

		public DeviceLogFilesVM()
		{
			_Model = new DeviceLogFilesModel();

			// These subscriptions on the shared manager are removed in Dispose. Until then the
			// manager holds this instance and keeps writing zips for it.
			BusinessManager.Manager.GetLogEvent += new Common.GetLogEventHandler(Manager_GetLogEvent);
			BusinessManager.Manager.GetLogFailedEvent += new Common.GetLogFailedEventHandler(Manager_GetLogFailedEvent);
		}

		void Manager_GetLogFailedEvent(object sender, Common.GetLogFailedEventArgs e)
		{
			// Invoke runs the message box and the folder picker on the UI thread and blocks the
			// raising thread until the user has dealt with both.
			Application.Current.Dispatcher.Invoke(new Action(delegate()
			{
				C1MessageBox.Show(e.Exception);
				// After a failure the user sees the error and is asked for a folder again.
				// Choosing one starts another retrieval.
				ExecuteRetrieveDeviceLog();
			}));
		}


		/// <summary>
		/// Default directory to dump log files.
		/// </summary>
		public string DefaultDirToDumpLogs { get; set; }
		private bool _IsLogViewerOpen = false;
		private System.Timers.Timer _DeviceLogTimer;
		private bool _DeviceLogTimerOneMore;
		private static IProgressContext dialogContext;
		/// <summary>
		/// Command to retrieve log files for all equipment devices.
		/// </summary>
		public ICommand RetrieveDeviceLogCommand
		{
			get
			{
				if (_RetrieveDeviceLogCommand == null)
				{
					_RetrieveDeviceLogCommand = new RelayCommand((param) =>
					{
						ExecuteRetrieveDeviceLog();
					});
				}
				return _RetrieveDeviceLogCommand;
			}
		}
		private ICommand _RetrieveDeviceLogCommand;

		void Manager_GetLogEvent(object sender, Common.GetLogEventArgs e)
		{
			string fileName = e.Filename;

			// The zip takes its name from the log file name, inside the folder last picked:
			// "x.log" becomes "<folder>\x.log.zip".
			string zipFilePath = DefaultDirToDumpLogs + "\\" + fileName + ".zip";

			// Insert the log file into the zip
			using (var archive = ZipFile.Open(zipFilePath, ZipArchiveMode.Update))
			{
				archive.CreateEntryFromFile(e.DeviceLogFilePath, fileName);
			}

			// Delete the log file from the device log directory.
			if (File.Exists(e.DeviceLogFilePath))
			{
				File.Delete(e.DeviceLogFilePath);
			}
			Logger.Log.LogIt(ELogLevels.Debug, "Wrote log file " + zipFilePath);
		}

		/// <summary>
		/// Executes the retrieve device log.
		/// </summary>
		private void ExecuteRetrieveDeviceLog()
		{
			string defLogDir = Common.Helpers.AdminUtils.GetDefaultLogDirectoryPath();

			Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog dialog =
			new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog(CommonUI.Properties.Resources.SelectLocationForLogfiles);
			dialog.InitialDirectory = defLogDir;
			dialog.IsFolderPicker = true;
			// Only an existing directory is accepted; a file path or a cancelled dialog does
			// nothing.
			if (dialog.ShowDialog() == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok
				&& !File.Exists(dialog.FileName)
				&& System.IO.Directory.Exists(dialog.FileName))//Is a directory
			{
				DefaultDirToDumpLogs = dialog.FileName;

					try
					{
						// Any exception from starting the retrieval is shown to the user here, and
						// DefaultDirToDumpLogs keeps the new folder.
						_Model.ExecuteRetrieveDeviceLog();
					}
					catch (Exception ex)
					{
						C1MessageBox.Show(ex.Message);
					}
			}
		}

		protected override void Dispose(bool disposing)
		{
			BusinessModels.BusinessManager.Manager.GetLogEvent -= new Common.GetLogEventHandler(Manager_GetLogEvent);
			BusinessModels.BusinessManager.Manager.GetLogFailedEvent -= new Common.GetLogFailedEventHandler(Manager_GetLogFailedEvent);
			base.Dispose(disposing);
		}

		void LogViewerWindow_Closed(object sender, EventArgs e)
		{
			LogViewerWindowVM.LogViewerWindow = null;
			_IsLogViewerOpen = false;
		}

		private void StartDeviceLogTimer()
		{
			if (_DeviceLogTimer == null)
			{
				_DeviceLogTimer = new System.Timers.Timer();
				_DeviceLogTimer.Elapsed += _DeviceLogTimer_Elapsed;
				// The first tick only clears the one-more flag and the second tick stops the
				// timer, so it runs for about 6 s in total.
				_DeviceLogTimer.Interval = 3000;
				_DeviceLogTimerOneMore = true;
				_DeviceLogTimer.Start();
				ShowProgress();
			}
		}

		private void StopDeviceLogTimer()
		{
			if (_DeviceLogTimer != null)
			{
				_DeviceLogTimer.Stop();
				_DeviceLogTimer.Elapsed -= _DeviceLogTimer_Elapsed;
				_DeviceLogTimer = null;
			}
		}

		/// <summary>
		/// System.Timers raises Elapsed on a thread-pool thread, not the UI thread.
		/// </summary>
		private void _DeviceLogTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Needed to store one more extra time value to ensure 
			// that all download equipment threads have exited before
			// stopping the device log timer.
			if (!_DeviceLogTimerOneMore)
			{
				StopDeviceLogTimer();
			}
			_DeviceLogTimerOneMore = false;
		}

		private void ShowProgress()
		{
			var settings = new ProgressDialogSettings();

			// Configure the behaviour
			settings.ShowCancelButton = false;
			settings.ShowProgressBarIndeterminate = true;
			settings.ShowSubLabel = true;

			dialogContext = ProgressHelper.Execute(LogViewerWindowVM.LogViewerWindow, CommonUI.Properties.Resources.RetrievingDeviceLogs, () =>
			{
				// The progress dialog stays open until the first timer tick clears the flag, about
				// 3 s after start.
				while (_DeviceLogTimerOneMore)
				{
					Thread.Sleep(1000);

				}
			}, settings);

			// Blocks the caller in 100 ms steps until the progress dialog exists.
			while (dialogContext.Current == null)
				Thread.Sleep(100);
		}

	}
}
