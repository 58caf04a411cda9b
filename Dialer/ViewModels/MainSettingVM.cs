/*
 * Builds the fixed settings menu and turns a menu selection into an event carrying the chosen
 * item's ID. The constructor fills SettingCollection with five entries whose IDs come from
 * SettingMenuEnum. When the view runs SelectedSettingCommand, it raises SelectedSettingOptionEvt
 * with the selected item's ID and an empty payload array, and subscribers decide what happens
 * next.
 */
using CommonUI.Helpers;
using CommonUI.Properties;
using Dialer.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ViewModelSupport;

namespace Dialer.ViewModels
{
	public class MainSettingVM : ViewModelBase
	{
		private List<SettingsListItem> _settingCollection;
		/// <summary>
		/// Assigning a new list raises the change notification, but adding to or removing from the
		/// list in place does not.
		/// </summary>
		public List<SettingsListItem> SettingCollection { get => _settingCollection; set { _settingCollection = value; RaisePropertyChanged("SettingCollection"); } }

		private ICommand _selectedSettingCommand;
		public ICommand SelectedSettingCommand
		{
			get
			{
				// The command is created on first read and then reused, so every binding gets the
				// same instance, and it can always execute.
				if (_selectedSettingCommand == null)
					_selectedSettingCommand = new RelayCommand(param => ExecuteSelectedSettingCommand(param), param => { return true; });
				return _selectedSettingCommand;
			}
		}

		public delegate void SelectedSettingOptionHandler(int index, object[] payloads);
		public event SelectedSettingOptionHandler SelectedSettingOptionEvt = null;

		public MainSettingVM()
		{
			var menuItems = new List<SettingsListItem>();
			menuItems.Add(new SettingsListItem { SettingsName = Resources.Connection, ID = (int)SettingMenuEnum.Connection});
			menuItems.Add(new SettingsListItem { SettingsName = Resources.Preferences, ID = (int)SettingMenuEnum.Preferences });
			menuItems.Add(new SettingsListItem { SettingsName = Resources.PhoneBook, ID = (int)SettingMenuEnum.PhoneBook });
			menuItems.Add(new SettingsListItem { SettingsName = Resources.Security, ID = (int)SettingMenuEnum.Security });
			menuItems.Add(new SettingsListItem { SettingsName = Resources.About, ID = (int)SettingMenuEnum.About });

			_settingCollection = menuItems;
		}

		private void ExecuteSelectedSettingCommand(object param)
		{
			// A parameter that is not a SettingsListItem throws here, outside the try, while
			// exceptions thrown by subscribers are caught and discarded.
			var item = (SettingsListItem)param;

			try
			{
				SelectedSettingOptionEvt?.Invoke(item.ID, new object[0]);
			}
			catch (Exception)
			{
			}
		}
	}
}
