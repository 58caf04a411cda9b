/*
 * Links a minimap canvas to the main canvas model: loading the minimap stores it and zooms it to
 * the full canvas view, and later updates repeat that zoom on the UI thread. Dragging the
 * minimap's zoom rectangle or clicking the minimap writes new content offsets into the canvas
 * model.
 */
using CommonUI.Controls;
using CommonUI.Models;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace CommonUI.BussinessLogic
{
    public class MiniMapManager : SimpleViewModelBase
    {
        #region Properities
        private CustomOverviewCanvas Content { get; set; }
        #endregion
        #region Ctor
        public MiniMapManager() { }
        #endregion

        #region Methods
        public void MiniMapContent_Loaded(CustomOverviewCanvas minimapContent)
        {
            if (minimapContent == null)
            {
                return;
            }
            Content = minimapContent;
            // Content is stored only here, so UpdatingMiniMapContent does nothing until the
            // minimap has loaded.
            Content.MiniMapOwner.ZoomTo(Content.GetTheCanvasFullView());
        }
        public void OverviewZoomRectThumb_DragDelta(CanvasModel model, DragDeltaEventArgs param)
        {
            if (model == null || param == null)
            {
                return;
            }
            // Each offset is kept between 0 and 24000 minus the viewport size, so the viewport
            // never leaves that range while dragging.
            model.ContentOffsetX = Math.Min(Math.Max(0.0, model.ContentOffsetX + param.HorizontalChange), 24000 - model.ContentViewportWidth);
            model.ContentOffsetY = Math.Min(Math.Max(0.0, model.ContentOffsetY + param.VerticalChange), 24000 - model.ContentViewportHeight);
        }

        public void OverviewCanvas_MouseDown(CanvasModel model, CustomOverviewCanvas OverviewCanvas)
        {
            if (model == null)
            {
                return;
            }
            var mouseClickPosition = Mouse.GetPosition(OverviewCanvas);
            // Only an upper limit applies here; a click at (1000, 500) with a 2000 by 1000
            // viewport gives X = min(22000, 6000) = 6000 and Y = min(23000, 6000) = 6000.
            model.ContentOffsetX = Math.Min(24000 - model.ContentViewportWidth, mouseClickPosition.X + 6000 - (model.ContentViewportWidth / 2));
            model.ContentOffsetY = Math.Min(24000 - model.ContentViewportHeight, mouseClickPosition.Y + 6000 - (model.ContentViewportHeight / 2));
        }
        public void UpdatingMiniMapContent()
        {
            if (Application.Current != null)
            {
                // Dispatcher.Invoke runs the zoom on the UI thread and waits for it, so this
                // method can be called from another thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    if (Content != null)
                    {
                        Content.MiniMapOwner.ZoomTo(Content.GetTheCanvasFullView());
                    }
                });
            }
        }

        #endregion
    }
}
