/*
 * Draws guide lines on a canvas when a given rectangle lines up exactly with a visible node in the
 * viewport. RequestDisplayAlignmentLine collects the selected nodes and the viewport nodes.
 * ValidateToDisplayAlignmentLine sorts the viewport nodes, clears the chosen slot's lines, and
 * looks for at most one x-axis match and one y-axis match. ShowLineAlignment creates one Line per
 * alignment type per slot on first use, adds it to the canvas, and moves it on later calls.
 * RemoveAlignmentLine hides lines by collapsing them to zero length rather than removing them from
 * the canvas. The two slots, First and Second, keep separate line dictionaries and rectangles.
 */
using CommonUI.Interfaces;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using CommonUI.ViewModels;
using CommonUI.Models;
using System.Windows.Media.TextFormatting;
using CommonUI.Controls;
using System.Windows;
using CommonUI.Helpers;

namespace CommonUI.BussinessLogic
{
    public class AlignmentLineManager : SimpleViewModelBase
    {
        #region --Variables--
        /// <summary>
        /// Selects which set of lines a call works on; All is handled only by RemoveAlignmentLine,
        /// where it clears both sets.
        /// </summary>
        public enum EAlignmentLineObject
        {
            All,
            First,
            Second
        }
        /// <summary>
        /// Left, Right and HorizontalCenter give a vertical line at an x position; Top, Bottom and
        /// VerticalCenter give a horizontal line at a y position.
        /// </summary>
        public enum EAlignmentType
        {
            Left,
            Right,
            Top,
            Bottom,
            HorizontalCenter,
            VerticalCenter,
        }
        /// <summary>
        /// Lines for slot First, keyed by alignment type; the capacity of 6 matches the six
        /// alignment types.
        /// </summary>
        Dictionary<EAlignmentType, Line> _alignmentVirtualLines1 = new Dictionary<EAlignmentType, Line>(6);
        Rect _rectAlign1 = Rect.Empty;
        Dictionary<EAlignmentType, Line> _alignmentVirtualLines2 = new Dictionary<EAlignmentType, Line>(6);
        Rect _rectAlign2 = Rect.Empty;
        /// <summary>
        /// Reference rectangle read by SortDistanceRect, so it must be assigned before the node
        /// list is sorted.
        /// </summary>
        Rect _activeRectLine = Rect.Empty;
        #endregion // Variables
        #region --Constructors--
        /// <summary>
        /// The view model supplies the selection manager, the viewport rectangle and the Ratio used
        /// for stroke thickness.
        /// </summary>
        public AlignmentLineManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }
        #endregion // Constructors
        #region --Methods--
        /// <summary>
        /// Releases nothing of its own; Line objects already added to the canvas stay there.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion // Methods

        #region --Properties--
        CanvasVM CanvasVM { get; }
        #endregion // Properties
        /// <summary>
        /// Exact floating-point equality with no tolerance: 100.0 and 100.0000001 do not match, so
        /// no line is shown.
        /// </summary>
        private bool ValidToShowAlignment(double firstNum, double secondNum)
        {
            if (firstNum == secondNum) return true;
            return false;
        }
        /// <summary>
        /// Unions each node's body bound with _activeRectLine and puts the taller union first,
        /// breaking ties by the wider union. Example: with active (0,0,10,10), node A at
        /// (0,20,10,10) gives union height 30, while node B at (0,100,10,10) gives 110, so B sorts
        /// before A.
        /// </summary>
        private int SortDistanceRect(FVNodeBaseVM c1, FVNodeBaseVM c2)
        {
            var rect1 = Rect.Union(c1.Model.Skeleton.BodyBound, _activeRectLine);
            var rect2 = Rect.Union(c2.Model.Skeleton.BodyBound, _activeRectLine);

            // A taller rect1 falls through to -1, which places c1 earlier.
            if (rect1.Height < rect2.Height)
                return 1;
            else if (rect1.Height == rect2.Height)
            {
                if (rect1.Width < rect2.Width)
                    return 1;
                else if (rect1.Width == rect2.Width)
                    return 0;
            }
            return -1;


        }
        private void ValidateToDisplayAlignmentLine(Rect r, List<FVNodeBaseVM> itemsInViewPort, List<FVNodeBaseVM> selectedNode, Canvas canvas, EAlignmentLineObject line)
        {
            // Stores r for the slot and makes it the sort reference; with All neither field
            // changes.
            switch (line)
            {
                case EAlignmentLineObject.First:
                    _rectAlign1 = r;
                    _activeRectLine = _rectAlign1;
                    break;
                case EAlignmentLineObject.Second:
                    _rectAlign2 = r;
                    _activeRectLine = _rectAlign2;
                    break;
            }
            // Sorts the caller's list in place.
            itemsInViewPort.Sort(SortDistanceRect);
            // Clears this slot's lines first, so lines from the previous call vanish when nothing
            // matches now.
            RemoveAlignmentLine(line);
            List<FVNodeBaseVM> remainingSelectedNode = new List<FVNodeBaseVM>();
            // X-axis pass: the first node in sorted order that matches any test gets one vertical
            // line, and the loop stops.
            foreach (var node in itemsInViewPort)
            {
                if (selectedNode.Contains(node) || remainingSelectedNode.Contains(node)) continue;
                // This pass skips hidden nodes; the y-axis pass below checks IsMember instead of
                // visibility.
                if (!node.IsVisible) continue;
                var middleCheckForNodeWidth = (node.Model.Skeleton.BodyBound.Left + node.Model.Skeleton.BodyBound.Right) / 2.0;
                var middleCheckForRectWidth = (r.Left + r.Right) / 2.0;
                // Tests run in this order: node left against rect right, node centre against rect
                // right, centre against centre, node centre against rect left, and node right
                // against rect left. Example: r spans x 50 to 150 and a node spans 150 to 250, so
                // the node's left edge equals r.Right and a Right line is drawn at x 150.
                if (ValidToShowAlignment(node.Model.Skeleton.BodyBound.Left, r.Right))
                {
                    ShowLineAlignment(EAlignmentType.Right, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(middleCheckForNodeWidth, r.Right))
                {
                    ShowLineAlignment(EAlignmentType.Right, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(middleCheckForNodeWidth, middleCheckForRectWidth))
                {
                    ShowLineAlignment(EAlignmentType.HorizontalCenter, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(middleCheckForNodeWidth, r.Left))
                {
                    ShowLineAlignment(EAlignmentType.Left, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(node.Model.Skeleton.BodyBound.Right, r.Left))
                {
                    ShowLineAlignment(EAlignmentType.Left, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }

                
            }
            // Y-axis pass with the same test order using Top and Bottom; its break is separate, so
            // one vertical and one horizontal line can show together.
            foreach (var node in itemsInViewPort)
            {
                if (selectedNode.Contains(node) || remainingSelectedNode.Contains(node)) continue;
                if (node.IsMember()) continue;
                var middleCheckForNodeHeight = (node.Model.Skeleton.BodyBound.Top + node.Model.Skeleton.BodyBound.Bottom) / 2.0;
                var middleCheckForRectHeight = (r.Top + r.Bottom) / 2.0;
                if (ValidToShowAlignment(node.Model.Skeleton.BodyBound.Top, r.Bottom))
                {
                    ShowLineAlignment(EAlignmentType.Bottom, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(middleCheckForNodeHeight, r.Bottom))
                {
                    ShowLineAlignment(EAlignmentType.Bottom, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(middleCheckForNodeHeight, middleCheckForRectHeight))
                {
                    ShowLineAlignment(EAlignmentType.VerticalCenter, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(middleCheckForNodeHeight, r.Top))
                {
                    ShowLineAlignment(EAlignmentType.Top, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
                else if (ValidToShowAlignment(node.Model.Skeleton.BodyBound.Bottom, r.Top))
                {
                    ShowLineAlignment(EAlignmentType.Top, r, node.Model.Skeleton.BodyBound, canvas, line);
                    break;
                }
            }
        }
        /// <summary>
        /// Places the slot's line for alignmentType on src's edge or centre, spanning both
        /// rectangles on the other axis.
        /// </summary>
        private void ShowLineAlignment(EAlignmentType alignmentType, Rect src, Rect des, Canvas mainCanvas, EAlignmentLineObject alignmentLine)
        {
            // Replaced by the dictionary lookup for First and Second; for any other value this new
            // Line is kept and is never added to a canvas.
            Line line = new Line();
            if (alignmentLine == EAlignmentLineObject.First)
            {
                // Creates the line on first use only, adds it to the canvas at (0,0) so
                // X1/Y1/X2/Y2 are canvas coordinates, and caches it for reuse.
                if (!_alignmentVirtualLines1.TryGetValue(alignmentType, out line))
                {
                    line = new Line();
                    line.Name = alignmentType.ToString();
                    line.StrokeThickness = 1;
                    line.Stroke = Brushes.Black;
                    line.IsHitTestVisible = false;//to prevent mouse up event trigger
                    mainCanvas.Children.Add(line);
                    Canvas.SetLeft(line, 0);
                    Canvas.SetTop(line, 0);
                    _alignmentVirtualLines1.Add(alignmentType, line);
                }
            }
            else if (alignmentLine == EAlignmentLineObject.Second)
            {
                if (!_alignmentVirtualLines2.TryGetValue(alignmentType, out line))
                {
                    line = new Line();
                    line.Name = alignmentType.ToString();
                    line.StrokeThickness = 1;
                    line.Stroke = Brushes.Black;
                    line.IsHitTestVisible = false;//to prevent mouse up event trigger
                    mainCanvas.Children.Add(line);
                    Canvas.SetLeft(line, 0);
                    Canvas.SetTop(line, 0);
                    _alignmentVirtualLines2.Add(alignmentType, line);
                }
            }
            // The union supplies the extent along the other axis. Example: src (50,0,100,40) and
            // des (150,200,100,40) with Right give a union from (50,0) to (250,240), so the line
            // runs from (150,0) to (150,240).
            Rect union = Rect.Union(src, des);
            Point startPoint = union.TopLeft;
            Point endPoint = union.BottomRight;
            if (EAlignmentType.Left == alignmentType)
            {
                startPoint.X = src.Left;
                endPoint.X = startPoint.X;
            }
            else if (alignmentType == EAlignmentType.HorizontalCenter)
            {
                startPoint.X = (src.Left + src.Right) / 2.0;
                endPoint.X = startPoint.X;
            }
            else if (EAlignmentType.Right == alignmentType)
            {
                startPoint.X = src.Right;
                endPoint.X = startPoint.X;
            }
            else if (EAlignmentType.Top == alignmentType)
            {
                startPoint.Y = src.Top;
                endPoint.Y = startPoint.Y;
            }
            else if (EAlignmentType.VerticalCenter == alignmentType)
            {
                startPoint.Y = (src.Top + src.Bottom) / 2.0;
                endPoint.Y = startPoint.Y;
            }
            else if (EAlignmentType.Bottom == alignmentType)
            {
                startPoint.Y = src.Bottom;
                endPoint.Y = startPoint.Y;
            }
            // A Ratio below 1 thickens the stroke inversely, so 0.5 gives 2 and 0.25 gives 4; a
            // Ratio of 1 or more gives 1.
            if (CanvasVM.Model.Ratio < 1)
            {
                line.StrokeThickness = 1 / CanvasVM.Model.Ratio;
            }
            else
            {
                line.StrokeThickness = 1;
            }
            line.X1 = startPoint.X;
            line.Y1 = startPoint.Y;
            line.X2 = endPoint.X;
            line.Y2 = endPoint.Y;
        }
        /// <summary>
        /// Throws ArgumentNullException for a null canvas, then builds the candidate and exclusion
        /// lists before running the match. Cast throws InvalidCastException if a node is not an
        /// FVNodeBaseVM.
        /// </summary>
        public void RequestDisplayAlignmentLine(CustomCanvas customCanvas, Rect mainBoundary, bool isAllocating, EAlignmentLineObject line)
        {
            if (customCanvas == null) throw new ArgumentNullException("customCanvas");
            var selectedModels = CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA).Cast<FVNodeBaseVM>().ToList();
            // Only nodes intersecting the viewport rectangle are candidates.
            var nodesInViewPort = customCanvas.GetChannelGroupIntersecting(CanvasVM.Model.ViewPortRectOnTheCustomCanvas).Cast<FVNodeBaseVM>().ToList();
            // Mixer block connectors are dropped, so they never produce a line.
            nodesInViewPort = nodesInViewPort.Where(n => !(n is FVMixerBlockConnectorVM)).ToList();
            // When allocating, no node is excluded, so selected nodes can also serve as alignment
            // targets.
            if (isAllocating)
            {
                selectedModels.Clear();
            }
            ValidateToDisplayAlignmentLine(mainBoundary, nodesInViewPort, selectedModels, customCanvas, line);
        }

        /// <summary>
        /// Sets every coordinate to zero instead of removing the lines, so ShowLineAlignment can
        /// reuse the same Line objects; unknown values fall through to default and do nothing.
        /// </summary>
        public void RemoveAlignmentLine(EAlignmentLineObject line)
        {
            switch (line)
            {
                case EAlignmentLineObject.All:
                    foreach (var item in _alignmentVirtualLines1.Values)
                    {
                        item.X1 = 0;
                        item.Y1 = 0;
                        item.X2 = 0;
                        item.Y2 = 0;
                    }
                    foreach (var item in _alignmentVirtualLines2.Values)
                    {
                        item.X1 = 0;
                        item.Y1 = 0;
                        item.X2 = 0;
                        item.Y2 = 0;
                    }
                    break;
                case EAlignmentLineObject.First:
                    foreach (var item in _alignmentVirtualLines1.Values)
                    {
                        item.X1 = 0;
                        item.Y1 = 0;
                        item.X2 = 0;
                        item.Y2 = 0;
                    }
                    break;
                case EAlignmentLineObject.Second:
                    foreach (var item in _alignmentVirtualLines2.Values)
                    {
                        item.X1 = 0;
                        item.Y1 = 0;
                        item.X2 = 0;
                        item.Y2 = 0;
                    }
                    break;
                default:
                    break;
            }

        }

        #region --Commands--

        #endregion
    }
}
