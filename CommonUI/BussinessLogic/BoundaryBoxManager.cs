/*
 * Applies boundary box changes to the canvas view and sends them as commands. Each operation opens
 * a kernel transaction first and closes it with a bulk-op stop at the end, so the commands sent in
 * between form one batch. UpdateBoxVisual moves the view to the model's X and Y, resets cached
 * coordinates, and sends the box dimensions and label position. ExecuteEditBoundaryBox runs a
 * modal color and opacity dialog that previews changes live, then either sends the chosen values
 * or restores the original look.
 */
using System;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using UndoFramework;
using static System.Math;

namespace CommonUI.BussinessLogic
{
    public class BoundaryBoxManager : SimpleViewModelBase
    {
        public BoundaryBoxManager(CanvasVM canvasVM)
        {
            this.CanvasVM = canvasVM;
        }

        private CanvasVM CanvasVM { get; }

        internal void UpdateBoxVisual(FVLazyBoundaryBoxVM boxVM)
        {
            // Opened before any command so the dimension update and the label property command
            // fall inside the same transaction.
            Transaction t = this.CanvasVM.KernelManager.GetNewTransaction();

            // Update UI
            boxVM.View.SetValue(Canvas.TopProperty, (boxVM.Model as FVBoundaryBoxModel).Y);
            boxVM.View.SetValue(Canvas.LeftProperty, (boxVM.Model as FVBoundaryBoxModel).X);
            // Cached coordinates and the shifted location box are reset after the view moves, so
            // later reads reflect the new position.
            boxVM.ResetCoordinateData();
            boxVM.ResetCacheShiftedLocationBox();

            var fvDimensions = new List<CFVDimension>();
            // X and Y are rounded to two decimals with decimal rounding (10.126 becomes 10.13);
            // width and height are sent unrounded.
            CFVDimension fvDimension = new CFVDimension
            {
                X = Math.Round((decimal)(boxVM.Model as FVBoundaryBoxModel).X, 2),
                Y = Math.Round((decimal)(boxVM.Model as FVBoundaryBoxModel).Y, 2),
                Width = (decimal)(boxVM.Model as FVBoundaryBoxModel).Skeleton.BodyBound.Width,
                Height = (decimal)(boxVM.Model as FVBoundaryBoxModel).Skeleton.BodyBound.Height,
            };
            fvDimensions.Add(fvDimension);

            ConfigModel.UpdateObjectFVDimensionByRoomLocation(boxVM.Model.RoomLocationID, fvDimensions.ToArray(), BusinessManager.Manager);

            var labelPositionFvDimension = new CFVDimension
            {
                X = Math.Round((decimal)boxVM.GetLabelPositionToSave().X, 2),
                Y = Math.Round((decimal)boxVM.GetLabelPositionToSave().Y, 2)
            };
            BusinessManager.Manager.SendCommand(
                CommandHelpers.CreateRoomSetValueObjectPropertyCmd(boxVM.Model.RoomLocationID, "LabelPosition", labelPositionFvDimension));

            this.CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(t);
        }

        internal void ExecuteEditBoundaryBox(FVLazyBoundaryBoxVM boxVM)
        {
            Transaction t = this.CanvasVM.KernelManager.GetNewTransaction();

            // Snapshot taken before the dialog, because the live-preview callback changes the box
            // while the dialog is open.
            var backgroundColor = boxVM.BackgroundColor;
            var opacity = boxVM.Opacity;

            var boxSettingDlg = new BoundaryBoxColorPickerDialog();
            var dlgVM = new FVBoundaryBoxColorPickerDialogVM(boxSettingDlg, boxVM.BackgroundColor.ConvertToHexFromBrush(), boxVM.Opacity, boxVM.Name, isEdit: true);
            boxSettingDlg.DataContext = dlgVM;
            boxSettingDlg.Owner = Application.Current.MainWindow;
            // Subscribed only for the dialog's lifetime: ShowDialog blocks until the dialog
            // closes, and the handler is detached right after.
            boxSettingDlg.BoxPropertyChangedEvt += PropertyChangedCallback;
            boxSettingDlg.ShowDialog();
            boxSettingDlg.BoxPropertyChangedEvt -= PropertyChangedCallback;
            // A null Result is the cancel path. Only a confirmed result sends color and opacity,
            // with opacity converted to decimal.
            if (boxSettingDlg.Result != null)
            {
                BusinessManager.Manager.SendCommand(CommandHelpers.PropertyToRoomSetValueCommand("", boxVM.Model.RoomLocationID, CComponentBox.ColorPropertyID, boxSettingDlg.Result.BackgroundColor));
                BusinessManager.Manager.SendCommand(CommandHelpers.PropertyToRoomSetValueCommand("", boxVM.Model.RoomLocationID, CComponentBox.OpacityPropertyID, (decimal)boxSettingDlg.Result.Opacity));
            }
            else
            {
                boxVM.SetBoxVisual(backgroundColor.ConvertToHexFromBrush(), opacity);   // cancel, restore
            }

            // real-time updating
            void PropertyChangedCallback(string backgroundColor, double opacity)
            {
                // Preview only: it changes the box visual, and no command is sent from here.
                boxVM.SetBoxVisual(backgroundColor, opacity);
            }

            // The stop command is sent on both the confirm and cancel paths, so the transaction is
            // always closed.
            this.CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(t);
        }
    }
}
