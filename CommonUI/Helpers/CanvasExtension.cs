/*
 * Static helpers for the canvas view that find the CustomCanvas behind a mouse or drag event,
 * compare lists of location IDs and mixer block connectors, and read a property or named child.
 * The mouse lookup tries three routes in turn: the event source itself, the source's parent, and a
 * shape's controller. It focuses the canvas it finds, unless naming mode is on, and gives null
 * while the log viewer window is active or a floating channel view window exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using CommonUI.ViewModels;
using CommonUI.Controls;
using CommonUI.Views;
using DmsProtocol_V1;

namespace CommonUI.Helpers
{
    public static class CanvasExtension
    {
        /// <summary>
        /// A null source gives null; otherwise the named public property is read by reflection, so
        /// the name must match an existing property.
        /// </summary>
        public static object GetPropValue(object src, string propName)
        {
            if (src != null)
            {
                return src.GetType().GetProperty(propName).GetValue(src, null);
            }
            return null;
        }

        public static CustomCanvas FindCustomCanvas(this MouseEventArgs mea, CanvasVM canvasVM = null)
        {
            // While either window condition holds, no mouse event is attributed to any canvas.
            if (LogViewerWindowVM.LogViewerWindow.IsActive) return null;
            if (FloatingChannelViewWindow.Instance != null) return null;

            if (mea != null)
            {
                var src = mea.Source as CustomCanvas;
                if (src != null)
                {
                    // Focus is taken only when a view model is passed and it is not in naming
                    // mode.
                    if (canvasVM != null && !canvasVM.CanvasStateManager.IsOnNamingMode)
                    {
                        src.Focusable = true;
                        src.Focus();
                    }
                    return src;
                }
                var fe = mea.Source as FrameworkElement;
                if (fe != null)
                {
                    if (fe.Parent is CustomCanvas)
                    {
                        var cvs = (CustomCanvas)fe.Parent;
                        if (canvasVM != null && !canvasVM.CanvasStateManager.IsOnNamingMode)
                        {
                            cvs.Focusable = true;
                            cvs.Focus();
                        }
                        return cvs;
                    }
                }
                // A shape lying directly on a canvas already matched the parent check above, since
                // Shape derives from FrameworkElement; this branch resolves the canvas through
                // ConvertHelper instead.
                var ele = mea.Source as Shape;
                if (ele != null)
                {
                    var cvs = ConvertHelper.GetCustomCanvasFromController(ele) as CustomCanvas;
                    if (cvs != null)
                    {
                        if (canvasVM != null && !canvasVM.CanvasStateManager.IsOnNamingMode)
                        {
                            cvs.Focusable = true;
                            cvs.Focus();
                        }
                        return cvs;
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// Order matters: counts must match and each index must be Equal, so [a,b] against [b,a] is
        /// false, while two empty lists are equal.
        /// </summary>
        public static bool AreTwoListCLocationIDEquals(List<CLocationID> list1, List<CLocationID> list2)
        {
            if (list1 == null)
            {
                throw new ArgumentNullException("list1");
            }
            if (list2 == null)
            {
                throw new ArgumentNullException("list2");
            }

            if (list1.Count == list2.Count )
            {
                for (int i = 0; i < list1.Count; i++)
                {
                    if (!list1[i].Equals(list2[i]))
                    { 
                        return false;
                    }
                }
                return true;
            }

            return false;
        }
        /// <summary>
        /// Ignores order and compares only ConnectedRoomLocationID. Duplicates are not counted, so
        /// IDs [A,A] against [A,B] count as the same: the counts are 2 and 2, and each A is found
        /// in list2.
        /// </summary>
        public static bool AreTwoListMxbConnectorTheSame(List<CMixerBlockConnector> list1, List<CMixerBlockConnector> list2)
        {
            if (list1 == null)
            {
                throw new ArgumentNullException("list1");
            }
            if (list2 == null)
            {
                throw new ArgumentNullException("list2");
            }

            return list1.Count == list2.Count
                && list1.All(o => list2.Any(w => w.ConnectedRoomLocationID.Equals(o.ConnectedRoomLocationID)));
        }

        public static FrameworkElement GetControlChildByName(this Panel obj, string name)
        {
            if (obj == null)
                return null;

            return obj.Children.OfType<FrameworkElement>().FirstOrDefault(f => f.Name == name);
        }

        /// <summary>
        /// Unlike the mouse version, this checks no window state and sets no focus; a UserControl
        /// source is resolved through its visual ancestors.
        /// </summary>
        public static CustomCanvas FindCustomCanvas(this DragEventArgs dea)
        {
            if (dea == null)
            {
                return null;
            }

            var src = dea.Source as CustomCanvas;
            if (src != null)
            {
                return src;
            }

            var src2 = dea.Source as UserControl;
            if (src2 != null)
            {
                return VisualTreeHelpers.FindAncestor<CustomCanvas>(src2);
            }

            return null;
        }
    }
}
