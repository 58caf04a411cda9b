/*
 * Presents the device time settings held by an EditTimeSettingsModel (two NTP servers and their
 * limits, NTP clock master, daylight savings, time zone) to the view, and forwards every model
 * change notification under the same name. Clock master, daylight savings and time zone each keep
 * a local cache: once it holds a value, the getter returns it instead of the model's value. The
 * cache is refreshed both by the matching setter and by the model's notifications. The time zone
 * is kept as an id string and exposed to the view as a TimeZoneInfo built from that id.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommonUI.Models;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
	public class EditTimeSettingsVM : ErrorHandlerViewModelBase
	{
		public EditTimeSettingsVM()
		{
			Model = new EditTimeSettingsModel();
			// Subscribing before Initialize means any notification raised during initialization
			// already fills the caches and reaches the view.
			Model.PropertyChanged += Model_PropertyChanged;
			Model.Initialize();

			// Filled once from the system's time zones when the object is built and not refreshed
			// afterwards.
			TimeZoneInfoList = new ObservableCollection<System.TimeZoneInfo>(System.TimeZoneInfo.GetSystemTimeZones());
		}

		protected override void Dispose(bool disposing)
		{
			Model.PropertyChanged -= Model_PropertyChanged;
			Model.Dispose();

			base.Dispose(disposing);
		}

		private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// For these names the cache is refreshed before the name is forwarded below, so
			// bindings that re-read the property get the new model value.
			switch (e.PropertyName)
			{
				case "TimeZone":
					_TimeZoneCache = Model.TimeZone;
					RaisePropertyChanged("SelectedTimeZoneInfo");
					break;

				case "UseDaylightSavings":
					_UseDaylightSavingsCache = Model.UseDaylightSavings;
					_UseDaylightSavingsCacheInitialized = true;
					break;

				case "DeviceChanged":
					ReinitializeNtpMaster();
					RaisePropertyChanged("NtpClockMasterList");
					break;

				case "NtpClockMaster":
					_NtpClockMasterCache = Model.NtpClockMaster;
					break;
			}

			// Every model notification is forwarded, including names the switch does not handle.
			RaisePropertyChanged(e.PropertyName);
		}

		#region Properties
		protected EditTimeSettingsModel Model { get; set; }

		public string NTPServer1
		{
			get
			{
				return Model.NTPServer1;
			}
			set
			{
				Model.NTPServer1 = value;
			}
		}
		public uint NTPServer1Max
		{
			get
			{
				return Model.NTPServer1Max;
			}
		}

		public string NTPServer2
		{
			get
			{
				return Model.NTPServer2;
			}
			set
			{
				Model.NTPServer2 = value;
			}
		}
		public uint NTPServer2Max
		{
			get
			{
				return Model.NTPServer2Max;
			}
		}

		private string _NtpClockMasterCache;
		public string NtpClockMaster
		{
			get
			{
				// A null cache means no value has been seen yet, so the model is read directly; an
				// empty string in the cache is returned as it is.
				if (_NtpClockMasterCache == null)
					return Model.NtpClockMaster;
				else
					return _NtpClockMasterCache;
			}

			set
			{
				_NtpClockMasterCache = value;
				Model.NtpClockMaster = value;
			}
		}

		private ObservableCollection<string> _NtpClockMasterList;
		public ObservableCollection<string> NtpClockMasterList
		{
			get
			{
				return _NtpClockMasterList;
			}
		}
		private void ReinitializeNtpMaster()
		{
			// The list stays null until the model first reports "DeviceChanged". When no master is
			// set (null or empty) and the list has entries, the first entry is chosen, and the
			// setter also writes it to the model.
			_NtpClockMasterList = new ObservableCollection<string>(Model.GetNtpClockMasterList());
			if (string.IsNullOrEmpty(NtpClockMaster) && NtpClockMasterList.Count > 0)
			{
				NtpClockMaster = NtpClockMasterList[0];
			}
		}

		bool _UseDaylightSavingsCache;
		/// <summary>
		/// A bool has no null state, so this flag marks whether the cache holds a value; until then
		/// the getter reads the model.
		/// </summary>
		bool _UseDaylightSavingsCacheInitialized = false;
		public bool UseDaylightSavings
		{
			get
			{
				if (_UseDaylightSavingsCacheInitialized)
					return _UseDaylightSavingsCache;
				else
					return Model.UseDaylightSavings;
			}
			set
			{
				_UseDaylightSavingsCache = value;
				_UseDaylightSavingsCacheInitialized = true;
				Model.UseDaylightSavings = value;
			}
		}


		private string _TimeZoneCache = null;
		private string TimeZone
		{
			get
			{
				if (_TimeZoneCache == null)
					return Model.TimeZone;
				else
					return _TimeZoneCache;
			}
			set
			{
				// Cache to prevent losing unapplied settings should InitializeWindow be called during edit.
				_TimeZoneCache = value;

				Model.TimeZone = value;
			}
		}

		public System.TimeZoneInfo SelectedTimeZoneInfo
		{
			get
			{
				try
				{
					return System.TimeZoneInfo.FindSystemTimeZoneById(TimeZone);
				}
				catch // Can throw an exception if the TimeZone has a bad value... ignore it and default to local.
				{
					return System.TimeZoneInfo.Local;
				}
			}
			set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException("SelectedTimeZoneInfo");
				}
				// Only the Id is stored, so the getter rebuilds the TimeZoneInfo from it and may
				// return a different instance from the one that was set.
				TimeZone = value.Id;
			}
		}
		/// <summary>
		/// The time zones available on this system.
		/// </summary>
		public ObservableCollection<System.TimeZoneInfo> TimeZoneInfoList
		{
			get;
		}

		#endregion
	}
}
