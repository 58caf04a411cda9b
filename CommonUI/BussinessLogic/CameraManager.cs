/*
 * Opens camera dialogs for a lazy camera node on the canvas. Each dialog gets its own CameraVM
 * built over the node's RefNode cast to CCameraProps, with this manager passed in for navigation.
 * The live-control dialog runs at once, and its view model is disposed when the command returns.
 * The settings dialog goes through the history manager as a recorded dialog action, and its window
 * factory wires and unwires the gating-group assignment hook. NavigateTo forwards only
 * gating-group navigation to the canvas.
 */
using BusinessModels.Helpers;
using System;
using System.Windows;
using Common.Helpers;
using DmsProtocol_V1;
using BusinessModels;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Interfaces;
using CommonUI.Helpers;

namespace CommonUI.BussinessLogic
{
    public class CameraManager : SimpleViewModelBase, INavigator
    {
        public CameraManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }

        private CanvasVM CanvasVM { get; }

        internal void ExecuteShowLiveControlDialog(FVLazyCameraVM lazyCamVM)
        {
            var camVM = new CameraVM(new CameraModel(lazyCamVM.Model.RefNode as CCameraProps, lazyCamVM.Model.ConfigModel), this);
            camVM.ShowManualControlDlgCommand.Execute(lazyCamVM);
            // Disposed as soon as Execute returns, so the live-control command must finish its
            // work inside that call.
            camVM.Dispose();
        }

        internal void ExecuteShowCameraPropsDlg(FVLazyCameraVM lazyCamVM, bool isModal = true)
        {
            // No window is built here; the history action receives a factory and creates the
            // window from it, with isModal passed along.
            BusinessManager.Manager.HistoryManager.RecordAction(new ActionBundle(typeof(RecordDialogAction),
                                                                             // Action<Window> or Func<Window> to generate a window object that post-process is up to the subscriber.
                                                                             new Func<Window>(() => GetCamSettingsWindow(lazyCamVM)),
                                                                             BusinessManager.Manager.HistoryManager,
                                                                             isModal));
        }

        private Window GetCamSettingsWindow(FVLazyCameraVM lazyCamVM)
        {
            CameraVM camVM = new CameraVM(new CameraModel(lazyCamVM.Model.RefNode as CCameraProps, lazyCamVM.Model.ConfigModel), this);
            // The hook lets the settings view model open gating-group assignment; it is detached
            // in CamSettings_Closed.
            camVM.ShowCameraAssignmentDialogAction += ShowCameraAssignmentDialog;
            var camSettingsDlg = new Views.CameraSettingsDlg() { Owner = Application.Current.MainWindow, ShowInTaskbar = false, DataContext = camVM };
            camSettingsDlg.Closed += CamSettings_Closed;
            camSettingsDlg.Closed += UIServices.AttachToWindowForDispose;
            return camSettingsDlg;
        }

        private void CamSettings_Closed(object sender, EventArgs e)
        {
            // Unhooks only when the window's DataContext is still a CameraVM, so the view model
            // stops calling back into this manager after the dialog closes.
            if (sender is Window win && win.DataContext is CameraVM camVM)
            {
                camVM.ShowCameraAssignmentDialogAction -= ShowCameraAssignmentDialog;
            }
        }

        private void ShowCameraAssignmentDialog(Window parentWindow, DmsProtocol_V1.CLocationID ggLocationID)
        {
            // The settings window is passed as parent so the assignment dialog opens over it.
            CanvasVM.ContextMenuManager.ExecuteAssignGatingGroup(ggLocationID, parentWindow);
        }

        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            // Every view type except GatingGroup returns false without navigating.
            bool isAllocated = false;
            if (viewType == Enumerations.EViewType.GatingGroup)
            {
                isAllocated = CanvasVM.NavigateTo(viewType, payload);
            }

            return isAllocated;
        }
    }
}
