/*
 * Top-level UI provider contract that combines history and navigation. It holds navigation,
 * context bar and settings items, the active tab and sub-provider, project-loaded and
 * advanced-mode state, and a mode toggle event. It also has calls to load, enter, exit and close
 * work, rebuild the view, show or remove balloon tips, get the devices dialog, and save a copy.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IUIProvider : IHistoryProvider, INavigator
    {
        IUIProvider BaseProvider { get; }
        IList<INavigatableItem> NavBarItems { get; }
        IList<IContextBarItem> ContextBarItems { get; }
        IList<ISettings> SettingItems { get; }
        INavigatableItem ActiveNavigationTab { get; set; }
        IUIProvider ActiveSubProvider { get; }
        bool IsProjectLoaded { get; }
        bool IsAdvancedMode { get; set; }
        event EventHandler EasyAdvancedModeToggledEvent;
        void OnActiveTabChanged(INavigatableItem navigationItemInstance);
        void ReBuildView(ERebuildType rebuildType);
        bool LoadProvider(EProduct productType);
        void ExitProvider();
        void EnterProvider(bool isFileOnDisk = false);
        ESaveWorkStatus CloseWork();
        void ShowBalloonTipNotification(IBalloonTip baloonTip);
        void RemoveBalloonTipNotification(params IBalloonTip[] balloonTips);
        Window GetDevicesDialog();
        bool SaveWorkAsCopy();
    }
}
